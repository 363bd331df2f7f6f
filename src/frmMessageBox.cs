/*
 * Shows a message in a small white, top-most, slightly transparent dialog. ShowMessage puts the
 * text in a read-only rich text box, uses the title as the window caption and blocks with
 * ShowDialog until OK closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class frmMessageBox : Form
{
    //this is the message box i use to report errors in the code
    //it is slightly transparent and is on top of whatever you are doing,
    //so you have to stop and respond to its stern message :)

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.RichTextBox rtxtMainView;
    private System.Windows.Forms.Label lblTitle;

    #region " Windows Form Designer generated code "

    public frmMessageBox()
    {
        InitializeComponent();
    }

    //Custom methods
    //----------------------------------------
    public void ShowMessage(string text, string title)
    {
        rtxtMainView.Text = text;
        this.Text = title;

        // The caller waits here until btnOK_Click closes the form; the control box is turned off,
        // so the OK button is how the user dismisses it.
        ShowDialog();
    }

    //Form event handlers
    //----------------------------------------
    private void btnOK_Click(object sender, System.EventArgs e)
    {
        Close();
    }
    //----------------------------------------

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region "Windows Form Design"
    //----------------------------------------
    private void InitializeComponent()
    {
        this.btnOK = new System.Windows.Forms.Button();
        this.rtxtMainView = new System.Windows.Forms.RichTextBox();
        this.lblTitle = new System.Windows.Forms.Label();
        this.SuspendLayout();
        //
        //btnOK
        //
        this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnOK.Location = new System.Drawing.Point(199, 226);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(75, 23);
        this.btnOK.TabIndex = 21;
        this.btnOK.Text = "OK";
        this.btnOK.UseVisualStyleBackColor = true;
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        //
        //rtxtMainView
        //
        this.rtxtMainView.BackColor = System.Drawing.Color.White;
        this.rtxtMainView.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.rtxtMainView.Location = new System.Drawing.Point(13, 13);
        this.rtxtMainView.Name = "rtxtMainView";
        this.rtxtMainView.ReadOnly = true;
        this.rtxtMainView.Size = new System.Drawing.Size(259, 198);
        this.rtxtMainView.TabIndex = 22;
        this.rtxtMainView.Text = "";
        //
        //lblTitle
        //
        this.lblTitle.AutoSize = true;
        this.lblTitle.Location = new System.Drawing.Point(13, 1);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(0, 13);
        this.lblTitle.TabIndex = 23;
        //
        //frmMessageBox
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(284, 261);
        this.ControlBox = false;
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.rtxtMainView);
        this.Controls.Add(this.btnOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Name = "frmMessageBox";
        this.Opacity = 0.9;
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.TopMost = true;
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    //----------------------------------------

    #endregion

    #endregion
}
