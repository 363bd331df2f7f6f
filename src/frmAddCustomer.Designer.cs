partial class frmAddCustomer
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddCustomer));
        this.btnCancel = new System.Windows.Forms.Button();
        this.lblInput5 = new System.Windows.Forms.Label();
        this.lblInput4 = new System.Windows.Forms.Label();
        this.lblInput3 = new System.Windows.Forms.Label();
        this.lblInput2 = new System.Windows.Forms.Label();
        this.lblInput1 = new System.Windows.Forms.Label();
        this.txtCustomerCity = new System.Windows.Forms.TextBox();
        this.txtCustomerZip = new System.Windows.Forms.TextBox();
        this.txtCustomerState = new System.Windows.Forms.TextBox();
        this.txtCustomerAddress = new System.Windows.Forms.TextBox();
        this.txtCustomerName = new System.Windows.Forms.TextBox();
        this.btnAdd = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // btnCancel
        // 
        resources.ApplyResources(this.btnCancel, "btnCancel");
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // lblInput5
        // 
        resources.ApplyResources(this.lblInput5, "lblInput5");
        this.lblInput5.Name = "lblInput5";
        // 
        // lblInput4
        // 
        resources.ApplyResources(this.lblInput4, "lblInput4");
        this.lblInput4.Name = "lblInput4";
        // 
        // lblInput3
        // 
        resources.ApplyResources(this.lblInput3, "lblInput3");
        this.lblInput3.Name = "lblInput3";
        // 
        // lblInput2
        // 
        resources.ApplyResources(this.lblInput2, "lblInput2");
        this.lblInput2.Name = "lblInput2";
        // 
        // lblInput1
        // 
        resources.ApplyResources(this.lblInput1, "lblInput1");
        this.lblInput1.Name = "lblInput1";
        // 
        // txtCustomerCity
        // 
        this.txtCustomerCity.BackColor = System.Drawing.Color.Gainsboro;
        this.txtCustomerCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.txtCustomerCity, "txtCustomerCity");
        this.txtCustomerCity.Name = "txtCustomerCity";
        // 
        // txtCustomerZip
        // 
        this.txtCustomerZip.BackColor = System.Drawing.Color.Gainsboro;
        this.txtCustomerZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.txtCustomerZip, "txtCustomerZip");
        this.txtCustomerZip.Name = "txtCustomerZip";
        // 
        // txtCustomerState
        // 
        this.txtCustomerState.BackColor = System.Drawing.Color.Gainsboro;
        this.txtCustomerState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.txtCustomerState, "txtCustomerState");
        this.txtCustomerState.Name = "txtCustomerState";
        // 
        // txtCustomerAddress
        // 
        this.txtCustomerAddress.BackColor = System.Drawing.Color.Gainsboro;
        this.txtCustomerAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.txtCustomerAddress, "txtCustomerAddress");
        this.txtCustomerAddress.Name = "txtCustomerAddress";
        // 
        // txtCustomerName
        // 
        this.txtCustomerName.BackColor = System.Drawing.Color.Gainsboro;
        this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.txtCustomerName, "txtCustomerName");
        this.txtCustomerName.Name = "txtCustomerName";
        // 
        // btnAdd
        // 
        resources.ApplyResources(this.btnAdd, "btnAdd");
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // frmAddCustomer
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ControlBox = false;
        this.Controls.Add(this.btnAdd);
        this.Controls.Add(this.lblInput5);
        this.Controls.Add(this.lblInput4);
        this.Controls.Add(this.lblInput3);
        this.Controls.Add(this.lblInput2);
        this.Controls.Add(this.lblInput1);
        this.Controls.Add(this.txtCustomerCity);
        this.Controls.Add(this.txtCustomerZip);
        this.Controls.Add(this.txtCustomerState);
        this.Controls.Add(this.txtCustomerAddress);
        this.Controls.Add(this.txtCustomerName);
        this.Controls.Add(this.btnCancel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Name = "frmAddCustomer";
        this.Opacity = 0.9D;
        this.ShowInTaskbar = false;
        this.TopMost = true;
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label lblInput5;
    private System.Windows.Forms.Label lblInput4;
    private System.Windows.Forms.Label lblInput3;
    private System.Windows.Forms.Label lblInput2;
    private System.Windows.Forms.Label lblInput1;
    private System.Windows.Forms.TextBox txtCustomerCity;
    private System.Windows.Forms.TextBox txtCustomerZip;
    private System.Windows.Forms.TextBox txtCustomerState;
    private System.Windows.Forms.TextBox txtCustomerAddress;
    private System.Windows.Forms.TextBox txtCustomerName;
    private System.Windows.Forms.Button btnAdd;
}
