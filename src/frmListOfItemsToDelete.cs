/*
 * Keeps a list of items pending deletion and gates the deletion on the user's approval. The caller
 * passes in a caption and a button whose clicks show the form. Items come in through Add or
 * AddRange, and each change refreshes the count in the title. Callers poll IsEnabled, which stays
 * false while the form is visible and "Warte auf Freigabe" is checked, until OK is clicked. Clear
 * empties the list and closes the gate again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using AccVbLib;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FileCleaner
{
    [DesignerGenerated()]
    public class frmListOfItemsToDelete : AccVbForm
    {

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        // Hinweis: Folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lb = new System.Windows.Forms.ListBox();
            chbWaitForRelease = new System.Windows.Forms.CheckBox();
            cbRelease = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lb
            // 
            lb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lb.FormattingEnabled = true;
            lb.HorizontalScrollbar = true;
            lb.IntegralHeight = false;
            lb.Location = new System.Drawing.Point(0, 26);
            lb.Name = "lb";
            lb.Size = new System.Drawing.Size(619, 167);
            lb.TabIndex = 0;
            // 
            // chbWaitForRelease
            // 
            chbWaitForRelease.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chbWaitForRelease.AutoSize = true;
            chbWaitForRelease.Checked = true;
            chbWaitForRelease.CheckState = System.Windows.Forms.CheckState.Checked;
            chbWaitForRelease.Location = new System.Drawing.Point(451, 6);
            chbWaitForRelease.Name = "chbWaitForRelease";
            chbWaitForRelease.Size = new System.Drawing.Size(117, 17);
            chbWaitForRelease.TabIndex = 1;
            chbWaitForRelease.Text = "Warte auf Freigabe";
            chbWaitForRelease.UseVisualStyleBackColor = true;
            // 
            // cbRelease
            // 
            cbRelease.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbRelease.Location = new System.Drawing.Point(574, 0);
            cbRelease.Name = "cbRelease";
            cbRelease.Size = new System.Drawing.Size(45, 26);
            cbRelease.TabIndex = 2;
            cbRelease.Text = "OK";
            cbRelease.UseVisualStyleBackColor = true;
            // 
            // frmListOfItemsToDelete
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(619, 193);
            Controls.Add(cbRelease);
            Controls.Add(chbWaitForRelease);
            Controls.Add(lb);
            Name = "frmListOfItemsToDelete";
            Text = "frmListOfItemsToDelete";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual ListBox lb
        {
            get
            {
                return _lb;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lb = value;
            }
        }
        private ListBox _lb;

        private CheckBox _chbWaitForRelease;

        internal virtual CheckBox chbWaitForRelease
        {
            get
            {
                return _chbWaitForRelease;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chbWaitForRelease = value;
            }
        }

        private Button _cbRelease;

        internal virtual Button cbRelease
        {
            get
            {
                return _cbRelease;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The setter moves the Click subscription from the old button to the new one, so
                // cbRelease_Click is only ever attached to the current button.
                EventHandler handler = cbRelease_Click;
                if (_cbRelease is object)
                {
                    _cbRelease.Click -= handler;
                }

                _cbRelease = value;
                if (_cbRelease is object)
                {
                    _cbRelease.Click += handler;
                }
            }
        }

        public frmListOfItemsToDelete(string sCaption, Button cb)
        {
            // Registered so that frmListOfItemsToDelete_evDispose can remove the Click
            // subscription that is added to m_cb below.
            evDispose += frmListOfItemsToDelete_evDispose;

            // Dieser Aufruf ist für den Designer erforderlich.
            m_bEnabled = false;
            InitializeComponent();

            // Fügen Sie Initialisierungen nach dem InitializeComponent()-Aufruf hinzu.
            m_sCaption = sCaption;
            // With the list still empty, the title reads " 0 " followed by the caption.
            UpdateCaption();
            m_cb = cb;
            m_cb.Click += ShowHandler;
        }

        private void frmListOfItemsToDelete_evDispose(bool bDisposing)
        {
            m_cb.Click -= ShowHandler;
        }

        private readonly Button m_cb;
        private string m_sCaption;
        private bool m_bEnabled;

        /// <summary>
        /// Resets the approval, so a later IsEnabled call returns false again while the form is
        /// visible and the checkbox is checked.
        /// </summary>
        public void Clear()
        {
            lb.Items.Clear();
            m_bEnabled = false;
            m_cb.BackColor = System.Drawing.SystemColors.Control;
            cbRelease.BackColor = System.Drawing.SystemColors.Control;
            UpdateCaption();
        }

        public void Add(object o)
        {
            lb.Items.Add(o);
            UpdateCaption();
        }

        public void AddRange(object[] o)
        {
            lb.Items.AddRange(o);
            UpdateCaption();
        }

        public int Count
        {
            get
            {
                return lb.Items.Count;
            }
        }

        /// <summary>
        /// Approval is only required when the form is visible and the checkbox is checked;
        /// otherwise this returns true. While approval is pending, the OK button turns yellow to
        /// prompt the user.
        /// </summary>
        public bool IsEnabled()
        {
            if (!Visible)
            {
                return true;
            }
            else if (!chbWaitForRelease.Checked)
            {
                return true;
            }
            else
            {
                if (!m_bEnabled)
                {
                    cbRelease.BackColor = Color.Yellow;
                }

                return m_bEnabled;
            }
        }

        private void ShowHandler(object sender, EventArgs e)
        {
            // Only lists above 9999 entries ask first: 10000 items bring up the OK/Cancel box,
            // while 9999 show at once; Cancel leaves the form hidden.
            if (lb.Items.Count > 9999)
            {
                if (Interaction.MsgBox("Diese Liste enthält " + Conversions.ToString(lb.Items.Count) + " Einträge." + Constants.vbCrLf + "Es kann deshalb länger dauern, bis die Liste angezeigt wird.", MsgBoxStyle.OkCancel) == MsgBoxResult.Cancel)
                {
                    return;
                }
            }

            AccVbLib.AccVbLib.AccVb_Display(this, true, -30, -80, false);
        }

        private void UpdateCaption()
        {
            // For example, 3 items and the caption "Dateien" give the title " 3 Dateien".
            Text = " " + Conversions.ToString(lb.Items.Count) + " " + m_sCaption;
        }

        private void cbRelease_Click(object sender, EventArgs e)
        {
            // Approval is set only once; further clicks change nothing until Clear resets it and
            // restores the control color.
            if (!m_bEnabled)
            {
                m_bEnabled = true;
                cbRelease.BackColor = Color.Lime;
            }
        }
    }
}
