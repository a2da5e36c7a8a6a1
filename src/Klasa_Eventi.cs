/*
 * Keeps shared program-wide state in public static fields, readable and writable from anywhere
 * without creating an instance.
 */
namespace Analiza_projekta
{
    static class Klasa_Eventi
    {
        /// <summary>
        /// Every int field starts at zero and accepts any value callers assign.
        /// </summary>
        public static int trebaSpremitXML = 0;
        public static int trebaOtvorit = 0;
        public static int pretpregled = 0;
        public static int print = 0;
        public static int fail = 0;
        public static int intSPREMANJErucUNOSA = 0;
        public static int ShowPRINT = 0;
        public static int SHowSAVE = 0;
        public static int dosaScustom = 0;
        public static string lozinka = "PASSWORD_PLACEHOLDER";
        public static int nacinZatvaranjaCustom = 0;
        public static int jezik = 0;
    }
}
