namespace Analiza_projekta
{
    partial class FormaAnalizaProjekta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormaAnalizaProjekta));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.pretpregledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.otvoriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.undoctrlZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoctrlYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pomoćToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllLbl = new System.Windows.Forms.Label();
            this.pomoćLbl = new System.Windows.Forms.Label();
            this.izlazLbl = new System.Windows.Forms.Label();
            this.printLbl = new System.Windows.Forms.Label();
            this.spliterLinija = new System.Windows.Forms.GroupBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.workbookView1 = new SpreadsheetGear.Windows.Forms.WorkbookView();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.S1 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.productNameLabel = new System.Windows.Forms.Label();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.group4 = new System.Windows.Forms.GroupBox();
            this.PretpregledBtn = new System.Windows.Forms.Button();
            this.printBtn = new System.Windows.Forms.Button();
            this.group3 = new System.Windows.Forms.GroupBox();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.OpeNbtn = new System.Windows.Forms.Button();
            this.group1 = new System.Windows.Forms.GroupBox();
            this.ZoomTxtBx = new System.Windows.Forms.TextBox();
            this.SheetStatusTxtBx = new System.Windows.Forms.TextBox();
            this.zoomOUTbtn = new System.Windows.Forms.Button();
            this.iduciSheetBtn = new System.Windows.Forms.Button();
            this.normalViewBtn = new System.Windows.Forms.Button();
            this.prosliSheetBtn = new System.Windows.Forms.Button();
            this.zoomINbtn = new System.Windows.Forms.Button();
            this.group6 = new System.Windows.Forms.GroupBox();
            this.izlazBtn = new System.Windows.Forms.Button();
            this.group2 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.group5 = new System.Windows.Forms.GroupBox();
            this.infoBtn = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ispisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.group4.SuspendLayout();
            this.group3.SuspendLayout();
            this.group1.SuspendLayout();
            this.group6.SuspendLayout();
            this.group2.SuspendLayout();
            this.group5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.pretpregledToolStripMenuItem,
            this.toolStripSeparator5,
            this.toolStripMenuItem2,
            this.otvoriToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem3,
            this.toolStripSeparator2,
            this.pomoćToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
            this.toolStripMenuItem5});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(196, 226);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem4.Image = global::Analiza_projekta.Properties.Resources._1312282620_printer1;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(195, 24);
            this.toolStripMenuItem4.Text = "Ispis";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // pretpregledToolStripMenuItem
            // 
            this.pretpregledToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pretpregledToolStripMenuItem.Image = global::Analiza_projekta.Properties.Resources.Preview_64;
            this.pretpregledToolStripMenuItem.Name = "pretpregledToolStripMenuItem";
            this.pretpregledToolStripMenuItem.Size = new System.Drawing.Size(195, 24);
            this.pretpregledToolStripMenuItem.Text = "Pretpregled ispisa";
            this.pretpregledToolStripMenuItem.Click += new System.EventHandler(this.pretpregledToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(192, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem2.Image = global::Analiza_projekta.Properties.Resources.File;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(195, 24);
            this.toolStripMenuItem2.Text = "Spremi";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // otvoriToolStripMenuItem
            // 
            this.otvoriToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.otvoriToolStripMenuItem.Image = global::Analiza_projekta.Properties.Resources.open_folder;
            this.otvoriToolStripMenuItem.Name = "otvoriToolStripMenuItem";
            this.otvoriToolStripMenuItem.Size = new System.Drawing.Size(195, 24);
            this.otvoriToolStripMenuItem.Text = "Otvori";
            this.otvoriToolStripMenuItem.Click += new System.EventHandler(this.otvoriToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(192, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoctrlZToolStripMenuItem,
            this.redoctrlYToolStripMenuItem});
            this.toolStripMenuItem3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem3.Image = global::Analiza_projekta.Properties.Resources.writing1;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(195, 24);
            this.toolStripMenuItem3.Text = "Uređivanje";
            // 
            // undoctrlZToolStripMenuItem
            // 
            this.undoctrlZToolStripMenuItem.Image = global::Analiza_projekta.Properties.Resources.undo1;
            this.undoctrlZToolStripMenuItem.Name = "undoctrlZToolStripMenuItem";
            this.undoctrlZToolStripMenuItem.Size = new System.Drawing.Size(174, 24);
            this.undoctrlZToolStripMenuItem.Text = "Undo (ctrl + z)";
            this.undoctrlZToolStripMenuItem.Click += new System.EventHandler(this.undoctrlZToolStripMenuItem_Click);
            // 
            // redoctrlYToolStripMenuItem
            // 
            this.redoctrlYToolStripMenuItem.Image = global::Analiza_projekta.Properties.Resources.redo;
            this.redoctrlYToolStripMenuItem.Name = "redoctrlYToolStripMenuItem";
            this.redoctrlYToolStripMenuItem.Size = new System.Drawing.Size(174, 24);
            this.redoctrlYToolStripMenuItem.Text = "Redo (ctrl + y)";
            this.redoctrlYToolStripMenuItem.Click += new System.EventHandler(this.redoctrlYToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(192, 6);
            // 
            // pomoćToolStripMenuItem
            // 
            this.pomoćToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pomoćToolStripMenuItem.Image = global::Analiza_projekta.Properties.Resources.help2;
            this.pomoćToolStripMenuItem.Name = "pomoćToolStripMenuItem";
            this.pomoćToolStripMenuItem.Size = new System.Drawing.Size(195, 24);
            this.pomoćToolStripMenuItem.Text = "Pomoć";
            this.pomoćToolStripMenuItem.Click += new System.EventHandler(this.pomoćToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(192, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem1.Image = global::Analiza_projekta.Properties.Resources.znak751;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 24);
            this.toolStripMenuItem1.Text = "Example Company";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(192, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::Analiza_projekta.Properties.Resources.deletered;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(195, 24);
            this.toolStripMenuItem5.Text = "Izlaz";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // saveAllLbl
            // 
            this.saveAllLbl.AutoEllipsis = true;
            this.saveAllLbl.AutoSize = true;
            this.saveAllLbl.BackColor = System.Drawing.Color.Transparent;
            this.saveAllLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveAllLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.saveAllLbl.Location = new System.Drawing.Point(57, 27);
            this.saveAllLbl.Name = "saveAllLbl";
            this.saveAllLbl.Size = new System.Drawing.Size(59, 18);
            this.saveAllLbl.TabIndex = 44;
            this.saveAllLbl.Text = "Pohrani";
            // 
            // pomoćLbl
            // 
            this.pomoćLbl.AutoEllipsis = true;
            this.pomoćLbl.AutoSize = true;
            this.pomoćLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pomoćLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.pomoćLbl.Location = new System.Drawing.Point(19, 81);
            this.pomoćLbl.Name = "pomoćLbl";
            this.pomoćLbl.Size = new System.Drawing.Size(57, 18);
            this.pomoćLbl.TabIndex = 47;
            this.pomoćLbl.Text = "Pomoć";
            this.pomoćLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // izlazLbl
            // 
            this.izlazLbl.AutoEllipsis = true;
            this.izlazLbl.AutoSize = true;
            this.izlazLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.izlazLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.izlazLbl.Location = new System.Drawing.Point(22, 81);
            this.izlazLbl.Name = "izlazLbl";
            this.izlazLbl.Size = new System.Drawing.Size(38, 18);
            this.izlazLbl.TabIndex = 48;
            this.izlazLbl.Text = "Izlaz";
            this.izlazLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // printLbl
            // 
            this.printLbl.AutoEllipsis = true;
            this.printLbl.AutoSize = true;
            this.printLbl.BackColor = System.Drawing.Color.Transparent;
            this.printLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.printLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.printLbl.Location = new System.Drawing.Point(57, 27);
            this.printLbl.Name = "printLbl";
            this.printLbl.Size = new System.Drawing.Size(38, 18);
            this.printLbl.TabIndex = 49;
            this.printLbl.Text = "Ispis";
            this.printLbl.Click += new System.EventHandler(this.printLbl_Click);
            // 
            // spliterLinija
            // 
            this.spliterLinija.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.spliterLinija.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.spliterLinija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spliterLinija.Location = new System.Drawing.Point(0, 111);
            this.spliterLinija.Name = "spliterLinija";
            this.spliterLinija.Size = new System.Drawing.Size(4179, 3);
            this.spliterLinija.TabIndex = 51;
            this.spliterLinija.TabStop = false;
            this.spliterLinija.Enter += new System.EventHandler(this.spliterLinija_Enter);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // workbookView1
            // 
            this.workbookView1.AllowChartExplorer = false;
            this.workbookView1.AllowRangeExplorer = false;
            this.workbookView1.AllowShapeExplorer = false;
            this.workbookView1.AllowWorkbookDesigner = false;
            this.workbookView1.AllowWorkbookExplorer = false;
            this.workbookView1.ContextMenuStrip = this.contextMenuStrip1;
            this.workbookView1.Location = new System.Drawing.Point(12, 120);
            this.workbookView1.Name = "workbookView1";
            this.workbookView1.Size = new System.Drawing.Size(1186, 556);
            this.workbookView1.TabIndex = 20;
            this.workbookView1.WorkbookSetState = resources.GetString("workbookView1.WorkbookSetState");
            this.workbookView1.ActiveTabChanged += new SpreadsheetGear.Windows.Forms.ActiveTabChangedEventHandler(this.workbookView1_ActiveTabChanged);
            this.workbookView1.CellBeginEdit += new SpreadsheetGear.Windows.Forms.CellBeginEditEventHandler(this.workbookView1_CellBeginEdit);
            this.workbookView1.CellEndEdit += new SpreadsheetGear.Windows.Forms.CellEndEditEventHandler(this.workbookView1_CellEndEdit);
            this.workbookView1.RangeSelectionChanged += new SpreadsheetGear.Windows.Forms.RangeSelectionChangedEventHandler(this.workbookView1_RangeSelectionChanged);
            this.workbookView1.RangeSelectionChanging += new SpreadsheetGear.Windows.Forms.RangeSelectionChangingEventHandler(this.workbookView1_RangeSelectionChanging);
            this.workbookView1.ShapeAction += new SpreadsheetGear.Windows.Forms.ShapeActionEventHandler(this.workbookView1_ShapeAction);
            this.workbookView1.ShowError += new SpreadsheetGear.Windows.Forms.ShowErrorEventHandler(this.workbookView1_ShowError);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // S1
            // 
            this.S1.BackColor = System.Drawing.Color.Transparent;
            this.S1.Location = new System.Drawing.Point(324, 1);
            this.S1.Name = "S1";
            this.S1.Size = new System.Drawing.Size(2, 111);
            this.S1.TabIndex = 62;
            this.S1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 669);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1204, 10);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            // 
            // productNameLabel
            // 
            this.productNameLabel.AutoSize = true;
            this.productNameLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.productNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.productNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(86)))), ((int)(((byte)(116)))));
            this.productNameLabel.Location = new System.Drawing.Point(9, 682);
            this.productNameLabel.Name = "productNameLabel";
            this.productNameLabel.Size = new System.Drawing.Size(323, 16);
            this.productNameLabel.TabIndex = 68;
            this.productNameLabel.Text = "Analiza isplativosti izgradnje solarne elektrane {v.1.0}";
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.copyrightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.copyrightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(86)))), ((int)(((byte)(116)))));
            this.copyrightLabel.Location = new System.Drawing.Point(987, 682);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new System.Drawing.Size(190, 16);
            this.copyrightLabel.TabIndex = 69;
            this.copyrightLabel.Text = "Copyright © 2011. Example Company";
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.label2.Location = new System.Drawing.Point(57, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 18);
            this.label2.TabIndex = 71;
            this.label2.Text = "Učitaj";
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.label3.Location = new System.Drawing.Point(51, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 36);
            this.label3.TabIndex = 73;
            this.label3.Text = "Pretpregled\r\nispisa";
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.label4.Location = new System.Drawing.Point(57, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 18);
            this.label4.TabIndex = 81;
            this.label4.Text = "Undo";
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.label5.Location = new System.Drawing.Point(57, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 18);
            this.label5.TabIndex = 83;
            this.label5.Text = "Redo";
            // 
            // group4
            // 
            this.group4.BackColor = System.Drawing.Color.Transparent;
            this.group4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("group4.BackgroundImage")));
            this.group4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.group4.Controls.Add(this.label3);
            this.group4.Controls.Add(this.PretpregledBtn);
            this.group4.Controls.Add(this.printLbl);
            this.group4.Controls.Add(this.printBtn);
            this.group4.Location = new System.Drawing.Point(834, 4);
            this.group4.Name = "group4";
            this.group4.Size = new System.Drawing.Size(141, 105);
            this.group4.TabIndex = 85;
            this.group4.TabStop = false;
            // 
            // PretpregledBtn
            // 
            this.PretpregledBtn.BackColor = System.Drawing.Color.Transparent;
            this.PretpregledBtn.BackgroundImage = global::Analiza_projekta.Properties.Resources.Preview_256;
            this.PretpregledBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PretpregledBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PretpregledBtn.FlatAppearance.BorderSize = 0;
            this.PretpregledBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.PretpregledBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PretpregledBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PretpregledBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PretpregledBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.PretpregledBtn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.PretpregledBtn.Location = new System.Drawing.Point(-12, 59);
            this.PretpregledBtn.Name = "PretpregledBtn";
            this.PretpregledBtn.Size = new System.Drawing.Size(74, 41);
            this.PretpregledBtn.TabIndex = 72;
            this.PretpregledBtn.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.PretpregledBtn.UseVisualStyleBackColor = false;
            this.PretpregledBtn.Click += new System.EventHandler(this.Pretpregled_Click);
            this.PretpregledBtn.MouseEnter += new System.EventHandler(this.PretpregledBtn_MouseEnter);
            this.PretpregledBtn.MouseLeave += new System.EventHandler(this.PretpregledBtn_MouseLeave);
            // 
            // printBtn
            // 
            this.printBtn.BackColor = System.Drawing.Color.Transparent;
            this.printBtn.BackgroundImage = global::Analiza_projekta.Properties.Resources._1312281957_printer;
            this.printBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.printBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.printBtn.FlatAppearance.BorderSize = 0;
            this.printBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.printBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.printBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.printBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.printBtn.ForeColor = System.Drawing.Color.White;
            this.printBtn.Location = new System.Drawing.Point(-12, 8);
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(74, 47);
            this.printBtn.TabIndex = 9;
            this.printBtn.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.printBtn.UseVisualStyleBackColor = false;
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            this.printBtn.MouseEnter += new System.EventHandler(this.printBtn_MouseEnter);
            this.printBtn.MouseLeave += new System.EventHandler(this.printBtn_MouseLeave);
            // 
            // group3
            // 
            this.group3.BackColor = System.Drawing.Color.Transparent;
            this.group3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("group3.BackgroundImage")));
            this.group3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.group3.Controls.Add(this.label2);
            this.group3.Controls.Add(this.saveAllLbl);
            this.group3.Controls.Add(this.SaveBtn);
            this.group3.Controls.Add(this.OpeNbtn);
            this.group3.Location = new System.Drawing.Point(692, 4);
            this.group3.Name = "group3";
            this.group3.Size = new System.Drawing.Size(120, 105);
            this.group3.TabIndex = 86;
            this.group3.TabStop = false;
            // 
            // SaveBtn
            // 
            this.SaveBtn.BackColor = System.Drawing.Color.Transparent;
            this.SaveBtn.BackgroundImage = global::Analiza_projekta.Properties.Resources._1312280948_3floppy_unmount;
            this.SaveBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SaveBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SaveBtn.FlatAppearance.BorderSize = 0;
            this.SaveBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.SaveBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.SaveBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.SaveBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SaveBtn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SaveBtn.Location = new System.Drawing.Point(-7, 12);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(74, 41);
            this.SaveBtn.TabIndex = 70;
            this.SaveBtn.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.SaveBtn.UseVisualStyleBackColor = false;
            this.SaveBtn.Click += new System.EventHandler(this.SaveALLbtn_Click);
            this.SaveBtn.MouseEnter += new System.EventHandler(this.SaveBtn_MouseEnter);
            this.SaveBtn.MouseLeave += new System.EventHandler(this.SaveBtn_MouseLeave);
            // 
            // OpeNbtn
            // 
            this.OpeNbtn.BackColor = System.Drawing.Color.Transparent;
            this.OpeNbtn.BackgroundImage = global::Analiza_projekta.Properties.Resources.folder_open;
            this.OpeNbtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.OpeNbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpeNbtn.FlatAppearance.BorderSize = 0;
            this.OpeNbtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.OpeNbtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OpeNbtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OpeNbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OpeNbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OpeNbtn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.OpeNbtn.Location = new System.Drawing.Point(-7, 60);
            this.OpeNbtn.Name = "OpeNbtn";
            this.OpeNbtn.Size = new System.Drawing.Size(74, 41);
            this.OpeNbtn.TabIndex = 43;
            this.OpeNbtn.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.OpeNbtn.UseVisualStyleBackColor = false;
            this.OpeNbtn.Click += new System.EventHandler(this.OpeNbtn_Click);
            this.OpeNbtn.MouseEnter += new System.EventHandler(this.OpeNbtn_MouseEnter);
            this.OpeNbtn.MouseLeave += new System.EventHandler(this.OpeNbtn_MouseLeave);
            // 
            // group1
            // 
            this.group1.BackColor = System.Drawing.Color.Transparent;
            this.group1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("group1.BackgroundImage")));
            this.group1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.group1.Controls.Add(this.ZoomTxtBx);
            this.group1.Controls.Add(this.SheetStatusTxtBx);
            this.group1.Controls.Add(this.zoomOUTbtn);
            this.group1.Controls.Add(this.iduciSheetBtn);
            this.group1.Controls.Add(this.normalViewBtn);
            this.group1.Controls.Add(this.prosliSheetBtn);
            this.group1.Controls.Add(this.zoomINbtn);
            this.group1.Location = new System.Drawing.Point(356, 4);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(187, 105);
            this.group1.TabIndex = 87;
            this.group1.TabStop = false;
            // 
            // ZoomTxtBx
            // 
            this.ZoomTxtBx.BackColor = System.Drawing.Color.AliceBlue;
            this.ZoomTxtBx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.ZoomTxtBx.Location = new System.Drawing.Point(6, 11);
            this.ZoomTxtBx.Name = "ZoomTxtBx";
            this.ZoomTxtBx.ReadOnly = true;
            this.ZoomTxtBx.Size = new System.Drawing.Size(175, 20);
            this.ZoomTxtBx.TabIndex = 41;
            this.ZoomTxtBx.Text = "Zoom: 100%";
            this.ZoomTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SheetStatusTxtBx
            // 
            this.SheetStatusTxtBx.BackColor = System.Drawing.Color.AliceBlue;
            this.SheetStatusTxtBx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(55)))), ((int)(((byte)(94)))));
            this.SheetStatusTxtBx.Location = new System.Drawing.Point(39, 72);
            this.SheetStatusTxtBx.Name = "SheetStatusTxtBx";
            this.SheetStatusTxtBx.ReadOnly = true;
            this.SheetStatusTxtBx.Size = new System.Drawing.Size(109, 20);
            this.SheetStatusTxtBx.TabIndex = 42;
            this.SheetStatusTxtBx.Text = "Osnovni podaci";
            this.SheetStatusTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SheetStatusTxtBx.TextChanged += new System.EventHandler(this.statusSheetTxt_TextChanged);
            // 
            // zoomOUTbtn
            // 
            this.zoomOUTbtn.BackColor = System.Drawing.Color.Transparent;
            this.zoomOUTbtn.BackgroundImage = global::Analiza_projekta.Properties.Resources.Gnome_Zoom_Out_64;
            this.zoomOUTbtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.zoomOUTbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zoomOUTbtn.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.zoomOUTbtn.FlatAppearance.BorderSize = 0;
            this.zoomOUTbtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.zoomOUTbtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zoomOUTbtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zoomOUTbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zoomOUTbtn.Location = new System.Drawing.Point(0, 30);
            this.zoomOUTbtn.Name = "zoomOUTbtn";
            this.zoomOUTbtn.Size = new System.Drawing.Size(49, 35);
            this.zoomOUTbtn.TabIndex = 38;
            this.zoomOUTbtn.UseVisualStyleBackColor = false;
            this.zoomOUTbtn.Click += new System.EventHandler(this.zoomOUTbtn_Click);
            this.zoomOUTbtn.MouseEnter += new System.EventHandler(this.zoomOUTbtn_MouseEnter);
            this.zoomOUTbtn.MouseLeave += new System.EventHandler(this.zoomOUTbtn_MouseLeave);
            // 
            // iduciSheetBtn
            // 
            this.iduciSheetBtn.BackColor = System.Drawing.Color.Transparent;
            this.iduciSheetBtn.BackgroundImage = global::Analiza_projekta.Properties.Resources.next_1_;
            this.iduciSheetBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.iduciSheetBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.iduciSheetBtn.FlatAppearance.BorderSize = 0;
            this.iduciSheetBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.iduciSheetBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.iduciSheetBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.iduciSheetBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iduciSheetBtn.Location = new System.Drawing.Point(147, 72);
            this.iduciSheetBtn.Name = "iduciSheetBtn";
            this.iduciSheetBtn.Size = new System.Drawing.Size(40, 34);
            this.iduciSheetBtn.TabIndex = 35;
            this.iduciSheetBtn.UseVisualStyleBackColor = false;
            this.iduciSheetBtn.Click += new System.EventHandler(this.iduciSheetBtn_Click);
            this.iduciSheetBtn.MouseEnter += new System.EventHandler(this.iduciSheetBtn_MouseEnter);
            this.iduciSheetBtn.MouseLeave += new System.EventHandler(this.iduciSheetBtn_MouseLeave);
            // 
            // normalViewBtn
            // 
            this.normalViewBtn.BackColor = System.Drawing.Color.Transparent;
            this.normalViewBtn.BackgroundImage = global::Analiza_projekta.Properties.Resources.Gnome_Zoom_Fit_Best_64;
            this.normalViewBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.normalViewBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.normalViewBtn.FlatAppearance.BorderSize = 0;
            this.normalViewBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.normalViewBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.normalViewBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.normalViewBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.normalViewBtn.Location = new System.Drawing.Point(70, 30);
            this.normalViewBtn.Name = "normalViewBtn";
            this.normalViewBtn.Size = new System.Drawing.Size(49, 35);
            this.normalViewBtn.TabIndex = 40;
            this.normalViewBtn.UseVisualStyleBackColor = false;
            this.normalViewBtn.Click += new System.EventHandler(this.normalViewBtn_Click);
            this.normalViewBtn.MouseEnter += new System.EventHandler(this.normalViewBtn_MouseEnter);
            this.normalViewBtn.MouseLeave += new System.EventHandler(this.normalViewBtn_MouseLeave);
            // 
            // prosliSheetBtn
            // 
            this.prosliSheetBtn.BackColor = System.Drawing.Color.Transparent;
            this.prosliSheetBtn.BackgroundImage = global::Analiza_projekta.Properties.Resources._1leftarrow;
            this.prosliSheetBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prosliSheetBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prosliSheetBtn.Enabled = false;
            this.prosliSheetBtn.FlatAppearance.BorderSize = 0;
            this.prosliSheetBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.prosliSheetBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.prosliSheetBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.prosliSheetBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prosliSheetBtn.Location = new System.Drawing.Point(0, 72);
            this.prosliSheetBtn.Name = "prosliSheetBtn";
            this.prosliSheetBtn.Size = new System.Drawing.Size(40, 34);
            this.prosliSheetBtn.TabIndex = 34;
            this.prosliSheetBtn.UseVisualStyleBackColor = false;
            this.prosliSheetBtn.Click += new System.EventHandler(this.prosliSheetBtn_Click);
            this.prosliSheetBtn.MouseEnter += new System.EventHandler(this.prosliSheetBtn_MouseEnter);
            this.prosliSheetBtn.MouseLeave += new System.EventHandler(this.prosliSheetBtn_MouseLeave);
            // 
            // zoomINbtn
            // 
            this.zoomINbtn.BackColor = System.Drawing.Color.Transparent;
            this.zoomINbtn.BackgroundImage = global::Analiza_projekta.Properties.Resources.Gnome_Zoom_In_64;
            this.zoomINbtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.zoomINbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zoomINbtn.FlatAppearance.BorderSize = 0;
            this.zoomINbtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.zoomINbtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zoomINbtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zoomINbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zoomINbtn.Location = new System.Drawing.Point(138, 30);
            this.zoomINbtn.Name = "zoomINbtn";
            this.zoomINbtn.Size = new System.Drawing.Size(49, 35);
            this.zoomINbtn.TabIndex = 39;
            this.zoomINbtn.UseVisualStyleBackColor = false;
            this.zoomINbtn.Click += new System.EventHandler(this.zoomINbtn_Click);
            this.zoomINbtn.MouseEnter += new System.EventHandler(this.zoomINbtn_MouseEnter);
            this.zoomINbtn.MouseLeave += new System.EventHandler(this.zoomINbtn_MouseLeave);
            // 
            // group6
            // 
            this.group6.BackColor = System.Drawing.Color.Transparent;
            this.group6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("group6.BackgroundImage")));
            this.group6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.group6.Controls.Add(this.izlazBtn);
            this.group6.Controls.Add(this.izlazLbl);
            this.group6.Location = new System.Drawing.Point(1109, 4);
            this.group6.Name = "group6";
            this.group6.Size = new System.Drawing.Size(79, 105);
            this.group6.TabIndex = 88;
            this.group6.TabStop = false;
            // 
            // izlazBtn
            // 
            this.izlazBtn.BackColor = System.Drawing.Color.Transparent;
            this.izlazBtn.BackgroundImage = global::Analiza_projekta.Properties.Resources.button_cancel;
            this.izlazBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.izlazBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.izlazBtn.FlatAppearance.BorderSize = 0;
            this.izlazBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.izlazBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.izlazBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.izlazBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.izlazBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.izlazBtn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.izlazBtn.Location = new System.Drawing.Point(0, 19);
            this.izlazBtn.Name = "izlazBtn";
            this.izlazBtn.Size = new System.Drawing.Size(84, 59);
            this.izlazBtn.TabIndex = 59;
            this.izlazBtn.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.izlazBtn.UseVisualStyleBackColor = false;
            this.izlazBtn.Click += new System.EventHandler(this.izlazBtn_Click);
            this.izlazBtn.MouseEnter += new System.EventHandler(this.izlazBtn_MouseEnter);
            this.izlazBtn.MouseLeave += new System.EventHandler(this.izlazBtn_MouseLeave);
            // 
            // group2
            // 
            this.group2.BackColor = System.Drawing.Color.Transparent;
            this.group2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("group2.BackgroundImage")));
            this.group2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.group2.Controls.Add(this.button4);
            this.group2.Controls.Add(this.label5);
            this.group2.Controls.Add(this.button3);
            this.group2.Controls.Add(this.label4);
            this.group2.Location = new System.Drawing.Point(565, 4);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(105, 105);
            this.group2.TabIndex = 88;
            this.group2.TabStop = false;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BackgroundImage = global::Analiza_projekta.Properties.Resources.redo;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.button4.Location = new System.Drawing.Point(16, 59);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(35, 40);
            this.button4.TabIndex = 84;
            this.button4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseEnter += new System.EventHandler(this.button4_MouseEnter);
            this.button4.MouseLeave += new System.EventHandler(this.button4_MouseLeave);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BackgroundImage = global::Analiza_projekta.Properties.Resources.undo;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.button3.Location = new System.Drawing.Point(16, 13);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(35, 40);
            this.button3.TabIndex = 82;
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseEnter += new System.EventHandler(this.button3_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.button3_MouseLeave);
            // 
            // group5
            // 
            this.group5.BackColor = System.Drawing.Color.Transparent;
            this.group5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("group5.BackgroundImage")));
            this.group5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.group5.Controls.Add(this.infoBtn);
            this.group5.Controls.Add(this.pomoćLbl);
            this.group5.Location = new System.Drawing.Point(997, 4);
            this.group5.Name = "group5";
            this.group5.Size = new System.Drawing.Size(90, 105);
            this.group5.TabIndex = 88;
            this.group5.TabStop = false;
            // 
            // infoBtn
            // 
            this.infoBtn.BackColor = System.Drawing.Color.Transparent;
            this.infoBtn.BackgroundImage = global::Analiza_projekta.Properties.Resources.help_file;
            this.infoBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.infoBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.infoBtn.FlatAppearance.BorderSize = 0;
            this.infoBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.infoBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.infoBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.infoBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.infoBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoBtn.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.infoBtn.Location = new System.Drawing.Point(0, 19);
            this.infoBtn.Name = "infoBtn";
            this.infoBtn.Size = new System.Drawing.Size(84, 59);
            this.infoBtn.TabIndex = 13;
            this.infoBtn.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.infoBtn.UseVisualStyleBackColor = false;
            this.infoBtn.Click += new System.EventHandler(this.infoBtn_Click);
            this.infoBtn.MouseEnter += new System.EventHandler(this.infoBtn_MouseEnter);
            this.infoBtn.MouseLeave += new System.EventHandler(this.infoBtn_MouseLeave);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.AliceBlue;
            this.statusStrip1.BackgroundImage = global::Analiza_projekta.Properties.Resources.ime;
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.statusStrip1.Location = new System.Drawing.Point(0, 679);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1204, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 64;
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Image = global::Analiza_projekta.Properties.Resources._1312281066_Search;
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(164, 24);
            this.printPreviewToolStripMenuItem.Text = "Print preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // ispisToolStripMenuItem
            // 
            this.ispisToolStripMenuItem.Image = global::Analiza_projekta.Properties.Resources.Actions_document_print_icon;
            this.ispisToolStripMenuItem.Name = "ispisToolStripMenuItem";
            this.ispisToolStripMenuItem.Size = new System.Drawing.Size(164, 24);
            this.ispisToolStripMenuItem.Text = "Ispis";
            this.ispisToolStripMenuItem.Click += new System.EventHandler(this.ispisToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.BackgroundImage = global::Analiza_projekta.Properties.Resources.background779;
            this.groupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.group3);
            this.groupBox2.Controls.Add(this.group4);
            this.groupBox2.Controls.Add(this.group6);
            this.groupBox2.Controls.Add(this.group5);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.group1);
            this.groupBox2.Controls.Add(this.group2);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1204, 112);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "   ";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Analiza_projekta.Properties.Resources.znak5logo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(6, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(103, 93);
            this.pictureBox1.TabIndex = 89;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(102, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 47);
            this.label1.TabIndex = 90;
            this.label1.Text = "Example";
            this.label1.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::Analiza_projekta.Properties.Resources.ime;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(110, 18);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(214, 45);
            this.pictureBox2.TabIndex = 91;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseClick);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox3.Location = new System.Drawing.Point(328, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(2, 110);
            this.groupBox3.TabIndex = 92;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // timer2
            // 
            this.timer2.Interval = 1;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FormaAnalizaProjekta
            // 
            this.AccessibleDescription = "38; 55; 106";
            this.AccessibleName = "185; 211; 238";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(1204, 701);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.workbookView1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.spliterLinija);
            this.Controls.Add(this.productNameLabel);
            this.Controls.Add(this.S1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1220, 220);
            this.Name = "FormaAnalizaProjekta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analiza projekta";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormaAnalizaProjekta_Activated);
            this.Deactivate += new System.EventHandler(this.FormaAnalizaProjekta_Deactivate);
            this.Load += new System.EventHandler(this.AnalizaProjekta_Load);
            this.Shown += new System.EventHandler(this.AnalizaProjekta_Shown);
            this.ClientSizeChanged += new System.EventHandler(this.AnalizaProjekta_ClientSizeChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormaAnalizaProjekta_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormaAnalizaProjekta_KeyUp);
            this.contextMenuStrip1.ResumeLayout(false);
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group6.ResumeLayout(false);
            this.group6.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group5.ResumeLayout(false);
            this.group5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button printBtn;
        private System.Windows.Forms.Button infoBtn;
        private System.Windows.Forms.Button prosliSheetBtn;
        private System.Windows.Forms.Button iduciSheetBtn;
        private System.Windows.Forms.Button zoomOUTbtn;
        private System.Windows.Forms.Button zoomINbtn;
        private System.Windows.Forms.Button normalViewBtn;
        private System.Windows.Forms.Label saveAllLbl;
        private System.Windows.Forms.Label pomoćLbl;
        private System.Windows.Forms.Label izlazLbl;
        private System.Windows.Forms.Label printLbl;
        private System.Windows.Forms.GroupBox spliterLinija;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pretpregledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ispisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otvoriToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem pomoćToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem undoctrlZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoctrlYToolStripMenuItem;
        private SpreadsheetGear.Windows.Forms.WorkbookView workbookView1;
        private System.Windows.Forms.Button izlazBtn;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.GroupBox S1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label productNameLabel;
        private System.Windows.Forms.Label copyrightLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button PretpregledBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button OpeNbtn;
        private System.Windows.Forms.Button SaveBtn;
        private System.Windows.Forms.GroupBox group4;
        private System.Windows.Forms.GroupBox group3;
        private System.Windows.Forms.GroupBox group1;
        private System.Windows.Forms.GroupBox group6;
        private System.Windows.Forms.GroupBox group2;
        private System.Windows.Forms.GroupBox group5;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.TextBox SheetStatusTxtBx;
        private System.Windows.Forms.TextBox ZoomTxtBx;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
    }
}
