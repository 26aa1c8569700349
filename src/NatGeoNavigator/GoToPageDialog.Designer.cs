namespace org.cydeno.NatGeoNavigator
{
    partial class GoToPageDialog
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

        private void InitializeComponent()
        {
            this.tbPage = new System.Windows.Forms.MaskedTextBox();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.lGoTo = new System.Windows.Forms.Label();
            this.pnlBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbPage
            // 
            this.tbPage.AsciiOnly = true;
            this.tbPage.Location = new System.Drawing.Point(0, 21);
            this.tbPage.Mask = "000";
            this.tbPage.Name = "tbPage";
            this.tbPage.PromptChar = ' ';
            this.tbPage.Size = new System.Drawing.Size(98, 20);
            this.tbPage.TabIndex = 2;
            this.tbPage.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbPage_KeyUp);
            // 
            // pnlBorder
            // 
            this.pnlBorder.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBorder.Controls.Add(this.lGoTo);
            this.pnlBorder.Controls.Add(this.tbPage);
            this.pnlBorder.ForeColor = System.Drawing.Color.Black;
            this.pnlBorder.Location = new System.Drawing.Point(3, 3);
            this.pnlBorder.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(105, 50);
            this.pnlBorder.TabIndex = 3;
            // 
            // lGoTo
            // 
            this.lGoTo.BackColor = System.Drawing.Color.Gainsboro;
            this.lGoTo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGoTo.ForeColor = System.Drawing.Color.Black;
            this.lGoTo.Location = new System.Drawing.Point(0, 0);
            this.lGoTo.Name = "lGoTo";
            this.lGoTo.Size = new System.Drawing.Size(84, 18);
            this.lGoTo.TabIndex = 3;
            this.lGoTo.Text = "Go To Page:";
            // 
            // GoToPageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(111, 56);
            this.ControlBox = false;
            this.Controls.Add(this.pnlBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoToPageDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Go To Page";
            this.pnlBorder.ResumeLayout(false);
            this.pnlBorder.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lGoTo;
        private System.Windows.Forms.Panel pnlBorder;
        private System.Windows.Forms.MaskedTextBox tbPage;
    }
}
