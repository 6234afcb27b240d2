using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace FileCleaner
{
    /// <summary>
    /// The main window: "Liste" shows the files to delete, "Löschen" deletes them once released.
    /// </summary>
    [DesignerGenerated()]
    public class frmMain : Form
    {

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            cbList = new System.Windows.Forms.Button();
            cbDelete = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // cbList
            // 
            cbList.Location = new System.Drawing.Point(12, 12);
            cbList.Name = "cbList";
            cbList.Size = new System.Drawing.Size(75, 26);
            cbList.TabIndex = 0;
            cbList.Text = "Liste";
            cbList.UseVisualStyleBackColor = true;
            // 
            // cbDelete
            // 
            cbDelete.Location = new System.Drawing.Point(93, 12);
            cbDelete.Name = "cbDelete";
            cbDelete.Size = new System.Drawing.Size(75, 26);
            cbDelete.TabIndex = 1;
            cbDelete.Text = "Löschen";
            cbDelete.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(180, 50);
            Controls.Add(cbDelete);
            Controls.Add(cbList);
            Name = "frmMain";
            Text = "FileCleaner";
            ResumeLayout(false);
        }

        internal virtual Button cbList { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        private Button _cbDelete;

        internal virtual Button cbDelete
        {
            get
            {
                return _cbDelete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cbDelete_Click;
                if (_cbDelete is object)
                {
                    _cbDelete.Click -= handler;
                }

                _cbDelete = value;
                if (_cbDelete is object)
                {
                    _cbDelete.Click += handler;
                }
            }
        }

        internal readonly frmListOfItemsToDelete m_frmList;

        public frmMain(string[] asPaths)
        {
            InitializeComponent();
            m_frmList = new frmListOfItemsToDelete("Dateien", cbList);
            m_frmList.AddRange(asPaths);
        }

        private void cbDelete_Click(object sender, EventArgs e)
        {
            // DoEvents keeps the list usable, so OK can be pressed or the check box cleared.
            while (!m_frmList.IsEnabled())
            {
                Application.DoEvents();
                // Closing the main window meanwhile ends the program and deletes nothing. DoEvents has
                // swallowed the quit message of that close, so ExitThread posts a new one, which under
                // Mono reaches the loop only while no MainForm is set.
                if (IsDisposed)
                {
                    My.MyProject.Application.ApplicationContext.MainForm = null;
                    Application.ExitThread();
                    return;
                }

                System.Threading.Thread.Sleep(50);
            }

            foreach (object o in m_frmList.lb.Items)
            {
                File.Delete(Conversions.ToString(o));
            }

            m_frmList.Clear();
        }
    }
}
