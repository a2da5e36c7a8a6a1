// Replaces SpreadsheetGear's command manager, written from this project's callers.
namespace SpreadsheetGear.Windows.Forms
{
    public class CommandManager
    {
        public void Undo() { }

        public void Redo() { }
    }
}
