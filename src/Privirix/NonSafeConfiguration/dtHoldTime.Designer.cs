namespace LinkConfiguration.PRIVIRIX.NonSafeConfiguration
{
    partial class dtHoldTime
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.txtSec = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar1.Location = new System.Drawing.Point(49, 0);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 18);
            this.vScrollBar1.TabIndex = 8;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vTimeScroll_Scroll);
            // 
            // txtSec
            // 
            this.txtSec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSec.Location = new System.Drawing.Point(32, 4);
            this.txtSec.MaxLength = 2;
            this.txtSec.Name = "txtSec";
            this.txtSec.Size = new System.Drawing.Size(21, 14);
            this.txtSec.TabIndex = 7;
            this.txtSec.Text = "00";
            this.txtSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSec.TextChanged += new System.EventHandler(this.txtSec_TextChanged);
            this.txtSec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSec_KeyPress);
            this.txtSec.BackColorChanged += new System.EventHandler(this.txtSec_BackColorChanged);
            this.txtSec.Validating += new System.ComponentModel.CancelEventHandler(this.txtSec_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = ":";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.BackColorChanged += new System.EventHandler(this.txtSec_BackColorChanged);
            // 
            // txtMin
            // 
            this.txtMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMin.Location = new System.Drawing.Point(0, 4);
            this.txtMin.MaxLength = 2;
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(21, 14);
            this.txtMin.TabIndex = 5;
            this.txtMin.Text = "00";
            this.txtMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMin.TextChanged += new System.EventHandler(this.txtMin_TextChanged);
            this.txtMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSec_KeyPress);
            this.txtMin.BackColorChanged += new System.EventHandler(this.txtSec_BackColorChanged);
            this.txtMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtSec_Validating);
            // 
            // dtHoldTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.txtSec);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMin);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "dtHoldTime";
            this.Size = new System.Drawing.Size(66, 18);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.TextBox txtSec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMin;
    }
}
