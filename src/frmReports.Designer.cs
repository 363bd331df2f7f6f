partial class frmReports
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
        this.gridReport = new System.Windows.Forms.DataGridView();
        this.lblTotal = new System.Windows.Forms.Label();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
        this.SuspendLayout();
        // 
        // gridReport
        // 
        this.gridReport.AllowUserToAddRows = false;
        this.gridReport.AllowUserToDeleteRows = false;
        this.gridReport.BackgroundColor = System.Drawing.Color.White;
        this.gridReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.gridReport.Location = new System.Drawing.Point(12, 12);
        this.gridReport.Name = "gridReport";
        this.gridReport.ReadOnly = true;
        this.gridReport.Size = new System.Drawing.Size(660, 300);
        this.gridReport.TabIndex = 0;
        // 
        // lblTotal
        // 
        this.lblTotal.AutoSize = true;
        this.lblTotal.Location = new System.Drawing.Point(12, 324);
        this.lblTotal.Name = "lblTotal";
        this.lblTotal.Size = new System.Drawing.Size(34, 13);
        this.lblTotal.TabIndex = 1;
        this.lblTotal.Text = "Total:";
        // 
        // btnSave
        // 
        this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSave.Location = new System.Drawing.Point(597, 356);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(75, 23);
        this.btnSave.TabIndex = 2;
        this.btnSave.Text = "Save CSV";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnClose
        // 
        this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnClose.Location = new System.Drawing.Point(12, 356);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 3;
        this.btnClose.Text = "Close";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // frmReports
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(684, 420);
        this.ControlBox = false;
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.lblTotal);
        this.Controls.Add(this.gridReport);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Name = "frmReports";
        this.Opacity = 0.9D;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Reports";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.frmReports_Load);
        ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.DataGridView gridReport;
    private System.Windows.Forms.Label lblTotal;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnClose;
}
