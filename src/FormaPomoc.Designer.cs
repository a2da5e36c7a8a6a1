namespace Analiza_projekta
{
    partial class FormaPomoc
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormaPomoc));
            this.workbookView1 = new SpreadsheetGear.Windows.Forms.WorkbookView();
            this.pretpregledBtn = new System.Windows.Forms.Button();
            this.zatvoriBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // workbookView1
            // 
            this.workbookView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.workbookView1.Location = new System.Drawing.Point(12, 12);
            this.workbookView1.Name = "workbookView1";
            this.workbookView1.Size = new System.Drawing.Size(760, 490);
            this.workbookView1.TabIndex = 0;
            this.workbookView1.WorkbookSetState = resources.GetString("workbookView1.WorkbookSetState");
            // 
            // pretpregledBtn
            // 
            this.pretpregledBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pretpregledBtn.Location = new System.Drawing.Point(546, 514);
            this.pretpregledBtn.Name = "pretpregledBtn";
            this.pretpregledBtn.Size = new System.Drawing.Size(130, 28);
            this.pretpregledBtn.TabIndex = 1;
            this.pretpregledBtn.Text = "Pretpregled ispisa";
            this.pretpregledBtn.UseVisualStyleBackColor = true;
            this.pretpregledBtn.Click += new System.EventHandler(this.pretpregledBtn_Click);
            // 
            // zatvoriBtn
            // 
            this.zatvoriBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zatvoriBtn.Location = new System.Drawing.Point(682, 514);
            this.zatvoriBtn.Name = "zatvoriBtn";
            this.zatvoriBtn.Size = new System.Drawing.Size(90, 28);
            this.zatvoriBtn.TabIndex = 2;
            this.zatvoriBtn.Text = "Zatvori";
            this.zatvoriBtn.UseVisualStyleBackColor = true;
            this.zatvoriBtn.Click += new System.EventHandler(this.zatvoriBtn_Click);
            // 
            // FormaPomoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(784, 554);
            this.Controls.Add(this.workbookView1);
            this.Controls.Add(this.pretpregledBtn);
            this.Controls.Add(this.zatvoriBtn);
            this.Name = "FormaPomoc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pomoć";
            this.ResumeLayout(false);

        }

        #endregion

        private SpreadsheetGear.Windows.Forms.WorkbookView workbookView1;
        private System.Windows.Forms.Button pretpregledBtn;
        private System.Windows.Forms.Button zatvoriBtn;
    }
}
