partial class frmPreferences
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
        this.btnSave = new System.Windows.Forms.Button();
        this.lblInput2 = new System.Windows.Forms.Label();
        this.lblInput1 = new System.Windows.Forms.Label();
        this.txtFee = new System.Windows.Forms.TextBox();
        this.txtPercent = new System.Windows.Forms.TextBox();
        this.btnClose = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // btnSave
        // 
        this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSave.Location = new System.Drawing.Point(199, 226);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(75, 23);
        this.btnSave.TabIndex = 0;
        this.btnSave.Text = "Save";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // lblInput2
        // 
        this.lblInput2.AutoSize = true;
        this.lblInput2.Location = new System.Drawing.Point(16, 47);
        this.lblInput2.Name = "lblInput2";
        this.lblInput2.Size = new System.Drawing.Size(112, 13);
        this.lblInput2.TabIndex = 19;
        this.lblInput2.Text = "PayPal Per. Order Fee";
        // 
        // lblInput1
        // 
        this.lblInput1.AutoSize = true;
        this.lblInput1.Location = new System.Drawing.Point(17, 21);
        this.lblInput1.Name = "lblInput1";
        this.lblInput1.Size = new System.Drawing.Size(70, 13);
        this.lblInput1.TabIndex = 18;
        this.lblInput1.Text = "PayPal % Cut";
        // 
        // txtFee
        // 
        this.txtFee.BackColor = System.Drawing.Color.Gainsboro;
        this.txtFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtFee.Location = new System.Drawing.Point(138, 44);
        this.txtFee.Name = "txtFee";
        this.txtFee.Size = new System.Drawing.Size(100, 20);
        this.txtFee.TabIndex = 17;
        // 
        // txtPercent
        // 
        this.txtPercent.BackColor = System.Drawing.Color.Gainsboro;
        this.txtPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtPercent.Location = new System.Drawing.Point(138, 18);
        this.txtPercent.Name = "txtPercent";
        this.txtPercent.Size = new System.Drawing.Size(100, 20);
        this.txtPercent.TabIndex = 16;
        // 
        // btnClose
        // 
        this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnClose.Location = new System.Drawing.Point(12, 226);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 20;
        this.btnClose.Text = "Close";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // frmPreferences
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(284, 261);
        this.ControlBox = false;
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.lblInput2);
        this.Controls.Add(this.lblInput1);
        this.Controls.Add(this.txtFee);
        this.Controls.Add(this.txtPercent);
        this.Controls.Add(this.btnSave);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Name = "frmPreferences";
        this.Opacity = 0.9D;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "frmEditPreferences";
        this.TopMost = true;
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Label lblInput2;
    private System.Windows.Forms.Label lblInput1;
    private System.Windows.Forms.TextBox txtFee;
    private System.Windows.Forms.TextBox txtPercent;
    private System.Windows.Forms.Button btnClose;
}
