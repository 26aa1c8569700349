namespace org.cydeno.AboutBox
{
    partial class CydenoAboutBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CydenoAboutBox));
            this.lAppName = new System.Windows.Forms.Label();
            this.lCopyright = new System.Windows.Forms.Label();
            this.lAbout = new System.Windows.Forms.Label();
            this.lMoreInfo = new System.Windows.Forms.Label();
            this.lURL = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.pLicense = new System.Windows.Forms.Panel();
            this.lLicense = new System.Windows.Forms.Label();
            this.pLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // lAppName
            // 
            this.lAppName.Font = new System.Drawing.Font("Arial Rounded MT Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAppName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(153)))), ((int)(((byte)(0)))));
            this.lAppName.Location = new System.Drawing.Point(0, 0);
            this.lAppName.Name = "lAppName";
            this.lAppName.Size = new System.Drawing.Size(350, 30);
            this.lAppName.TabIndex = 0;
            this.lAppName.Text = "::Cydeno Product::";
            this.lAppName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lCopyright
            // 
            this.lCopyright.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCopyright.Location = new System.Drawing.Point(0, 31);
            this.lCopyright.Name = "lCopyright";
            this.lCopyright.Size = new System.Drawing.Size(350, 30);
            this.lCopyright.TabIndex = 1;
            this.lCopyright.Text = "Copyright © 2012-2013 Sam Carter";
            this.lCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lAbout
            // 
            this.lAbout.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAbout.Location = new System.Drawing.Point(0, 62);
            this.lAbout.Name = "lAbout";
            this.lAbout.Size = new System.Drawing.Size(350, 120);
            this.lAbout.TabIndex = 2;
            this.lAbout.Text = "This is the about label where you can type a short precis";
            this.lAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lMoreInfo
            // 
            this.lMoreInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMoreInfo.Location = new System.Drawing.Point(0, 183);
            this.lMoreInfo.Name = "lMoreInfo";
            this.lMoreInfo.Size = new System.Drawing.Size(350, 15);
            this.lMoreInfo.TabIndex = 3;
            this.lMoreInfo.Text = "For more information please visit:";
            this.lMoreInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lURL
            // 
            this.lURL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lURL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.lURL.Location = new System.Drawing.Point(0, 199);
            this.lURL.Name = "lURL";
            this.lURL.Size = new System.Drawing.Size(350, 20);
            this.lURL.TabIndex = 4;
            this.lURL.Text = "http://apps.cydeno.example";
            this.lURL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lURL.Click += new System.EventHandler(this.LURLClick);
            this.lURL.MouseLeave += new System.EventHandler(this.LURLMouseLeave);
            this.lURL.MouseHover += new System.EventHandler(this.LURLMouseHover);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(133, 227);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // pLicense
            // 
            this.pLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLicense.Controls.Add(this.lLicense);
            this.pLicense.Location = new System.Drawing.Point(356, 3);
            this.pLicense.Name = "pLicense";
            this.pLicense.Size = new System.Drawing.Size(277, 250);
            this.pLicense.TabIndex = 6;
            // 
            // lLicense
            // 
            this.lLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lLicense.Location = new System.Drawing.Point(0, 0);
            this.lLicense.Name = "lLicense";
            this.lLicense.Size = new System.Drawing.Size(275, 248);
            this.lLicense.TabIndex = 0;
            this.lLicense.Text = resources.GetString("lLicense.Text");
            // 
            // CydenoAboutBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(636, 258);
            this.ControlBox = false;
            this.Controls.Add(this.pLicense);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lURL);
            this.Controls.Add(this.lMoreInfo);
            this.Controls.Add(this.lAbout);
            this.Controls.Add(this.lCopyright);
            this.Controls.Add(this.lAppName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CydenoAboutBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.TopMost = true;
            this.pLicense.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lLicense;
        private System.Windows.Forms.Panel pLicense;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lURL;
        private System.Windows.Forms.Label lMoreInfo;
        private System.Windows.Forms.Label lAbout;
        private System.Windows.Forms.Label lCopyright;
        private System.Windows.Forms.Label lAppName;
    }
}
