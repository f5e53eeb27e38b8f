/*
 * Shows a dialog with a read-only message, two buttons and a check box. The constructor sets the
 * title, message, check box label and the button captions and results. On Load the form localizes
 * its controls, then sizes itself to fit the message or the check box row, whichever is wider.
 * Either button copies its DialogResult to the form and closes it, and ShowMsgBox holds the
 * inverse of the check box for the caller to read afterwards.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using HyDrawLibraryManager_Utility;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
    [DesignerGenerated]
    public class CustomMsgBox : Form
    {
        private readonly MsgBoxStyle MsgBoxStile;

        private IContainer components;

        internal Panel PanelBtm;

        internal CheckBox CheckBox1;

        internal Button Yes_Button;

        internal Button No_Button;

        internal RichTextBox MsgTextBox;

        internal Panel PanelTop;

        public bool ShowMsgBox = true;

        private readonly ResManager resManager = new ResManager();

        public CustomMsgBox(string title, string msgStr, string checkBoxText, MsgBoxStyle MsgBoxStile)
        {
            InitializeComponent();
            Text = title;
            MsgTextBox.Text = msgStr;
            CheckBox1.Text = checkBoxText;
            this.MsgBoxStile = MsgBoxStile;
            // Only OkCancel and YesNo are handled; any other style keeps the designer captions Yes
            // and No and the buttons' default DialogResult.
            switch (MsgBoxStile)
            {
                case MsgBoxStyle.OkCancel:
                    {
                        Yes_Button.Text = "OK";
                        Yes_Button.DialogResult = DialogResult.OK;
                        No_Button.Text = "Cancel";
                        No_Button.DialogResult = DialogResult.Cancel;
                        break;
                    }

                case MsgBoxStyle.YesNo:
                    {
                        Yes_Button.Text = "Yes";
                        Yes_Button.DialogResult = DialogResult.Yes;
                        No_Button.Text = "No";
                        No_Button.DialogResult = DialogResult.No;
                        break;
                    }
            }
        }

        /// <summary>
        /// Change width/height value according to DPI value
        /// </summary>
        public static double ChangeDimValueAccordingToDPI(double Value, Control oControl)
        {
            // Stays 0 if creating the Graphics throws, because the catch swallows the exception; a
            // null control returns Value unscaled.
            double ConvertedValue = 0;
            try
            {
                if (oControl is not null)
                {
                    Graphics oGraphics = oControl.CreateGraphics();
                    // Scales relative to the 96 DPI design base, so at 144 DPI a value of 20
                    // becomes 30.
                    double ScreenDPI = oGraphics.DpiX / 96f;
                    ConvertedValue = Value * ScreenDPI;
                    oGraphics.Dispose();
                }
                else
                    ConvertedValue = Value;
            }
            catch (Exception)
            {
            }

            return ConvertedValue;
        }

        private void Cmd_Button_Click(object sender, EventArgs e)
        {
            // Both buttons share this handler, and the result is read from whichever button was
            // clicked.
            DialogResult = (DialogResult)Conversions.ToInteger(((dynamic)sender).DialogResult);
            Close();
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, which comes after Load has set the final size.
            CUtility.GetFormLocationAsPerScreen(this);
        }

        private void CustomDialog_Load(object sender, EventArgs e)
        {
            // Width 0 lets the message width win unless the wider check box layout is chosen
            // below.
            var SimpleBoxSize = new Size(0, PanelBtm.Height);
            MsgTextBox.BorderStyle = BorderStyle.None;
            CheckBox1.Checked = false;
            string sFormText = base.Text;
            resManager.UpdateFromResourceFile(Controls, ref sFormText);
            base.Text = sFormText;
            // At 96 DPI the designer's 263 by 77 message box gives 283 by 84.
            var TextBoxSize = new Size(
                (int)Math.Round(MsgTextBox.Width + ChangeDimValueAccordingToDPI(20d, this)),
                (int)Math.Round(MsgTextBox.Height + ChangeDimValueAccordingToDPI(7d, this)));
            // The gap is measured after localization, so a longer translated check box label can
            // trigger the wider layout. When the gap is 10 or more, SimpleBoxSize keeps width 0 and
            // the panel height, so the form takes the message width.
            if (Yes_Button.Location.X - (CheckBox1.Location.X + CheckBox1.Width) < 10)
            {
                // With the designer values the right edge is 10 + 114 = 124, which is past Yes at
                // 119. The gap of -5 is under 10, so the width becomes 124 + 182 = 306.
                SimpleBoxSize = new Size((int)Math.Round(CheckBox1.Location.X + CheckBox1.Width + ChangeDimValueAccordingToDPI(182d, PanelBtm)), PanelBtm.Height);
            }

            // Takes the larger of the two widths, and stacks the message height on top of the
            // button panel height.
            base.Size = new Size(TextBoxSize.Width > SimpleBoxSize.Width ? TextBoxSize.Width : SimpleBoxSize.Width,
                TextBoxSize.Height + SimpleBoxSize.Height);
            Refresh();
            // Gives the first button initial focus, so Enter activates it.
            Yes_Button.Focus();
            string sTitle = base.Text;
            resManager.UpdateFromResourceFile(Controls, ref sTitle);
            base.Text = sTitle;
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // True while unchecked, so checking the box means the caller should stop showing this
            // message.
            ShowMsgBox = !CheckBox1.Checked;
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// PanelBtm docks to the bottom and PanelTop fills the rest. AutoScaleMode.Dpi rescales
        /// these 96 DPI sizes before Load measures them.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            PanelBtm = new Panel();
            Yes_Button = new Button();
            Yes_Button.Click += Cmd_Button_Click;
            No_Button = new Button();
            No_Button.Click += Cmd_Button_Click;
            CheckBox1 = new CheckBox();
            CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
            MsgTextBox = new RichTextBox();
            PanelTop = new Panel();
            PanelBtm.SuspendLayout();
            PanelTop.SuspendLayout();
            SuspendLayout();
            // 
            // PanelBtm
            // 
            PanelBtm.BackColor = System.Drawing.SystemColors.ButtonFace;
            PanelBtm.Controls.Add(Yes_Button);
            PanelBtm.Controls.Add(No_Button);
            PanelBtm.Controls.Add(CheckBox1);
            PanelBtm.Dock = DockStyle.Bottom;
            PanelBtm.Location = new System.Drawing.Point(0, 50);
            PanelBtm.Name = "PanelBtm";
            PanelBtm.AccessibleName = "PanelBtm";
            PanelBtm.Padding = new Padding(10);
            PanelBtm.Size = new System.Drawing.Size(283, 47);
            PanelBtm.TabIndex = 2;
            // 
            // Yes_Button
            // 
            Yes_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Yes_Button.Location = new System.Drawing.Point(119, 13);
            Yes_Button.Name = "Yes_Button";
            Yes_Button.AccessibleName = "Yes_Button";
            Yes_Button.Size = new System.Drawing.Size(75, 25);
            Yes_Button.TabIndex = 4;
            Yes_Button.Text = "Yes";
            Yes_Button.UseVisualStyleBackColor = true;
            // 
            // No_Button
            // 
            No_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            No_Button.Location = new System.Drawing.Point(199, 13);
            No_Button.Name = "No_Button";
            No_Button.AccessibleName = "No_Button";
            No_Button.Size = new System.Drawing.Size(75, 25);
            No_Button.TabIndex = 3;
            No_Button.Text = "No";
            No_Button.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Font = new System.Drawing.Font("Microsoft Tai Le", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            CheckBox1.Location = new System.Drawing.Point(10, 18);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.AccessibleName = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(114, 18);
            CheckBox1.TabIndex = 2;
            CheckBox1.Text = "Do not ask again";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // MsgTextBox
            // 
            MsgTextBox.BackColor = System.Drawing.SystemColors.Window;
            MsgTextBox.Dock = DockStyle.Fill;
            MsgTextBox.Font = new System.Drawing.Font("Microsoft Tai Le", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MsgTextBox.Location = new System.Drawing.Point(10, 10);
            MsgTextBox.Name = "MsgTextBox";
            MsgTextBox.AccessibleName = "MsgTextBox";
            MsgTextBox.ReadOnly = true;
            MsgTextBox.ScrollBars = RichTextBoxScrollBars.None;
            MsgTextBox.Size = new System.Drawing.Size(263, 77);
            MsgTextBox.TabIndex = 4;
            MsgTextBox.Text = "";
            // 
            // PanelTop
            // 
            PanelTop.Controls.Add(MsgTextBox);
            PanelTop.Dock = DockStyle.Fill;
            PanelTop.Location = new System.Drawing.Point(0, 0);
            PanelTop.Name = "PanelTop";
            PanelTop.AccessibleName = "PanelTop";
            PanelTop.Padding = new Padding(10);
            PanelTop.Size = new System.Drawing.Size(283, 97);
            PanelTop.TabIndex = 5;
            // 
            // CustomMsgBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(283, 97);
            ControlBox = false;
            Controls.Add(PanelBtm);
            Controls.Add(PanelTop);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CustomMsgBox";
            AccessibleName = "CustomMsgBox";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            PanelBtm.ResumeLayout(false);
            PanelBtm.PerformLayout();
            PanelTop.ResumeLayout(false);
            Shown += Form_Shown;
            Load += CustomDialog_Load;
            ResumeLayout(false);
        }
    }
}
