/*
 * Lists the projects of S by name and path, and passes the chosen one to MainFrame as a 1-based
 * index together with its path. The OK button and a double-click on a row share one handler. That
 * handler closes the dialog only when a row is selected.
 */
using System.Drawing;
using System.Windows.Forms;
using SimaticLib;

namespace ModbusTCP_Wizard
{
    // dialog to choose an S7 project; OK hands the choice to the main frame
    public class ProjDia : Dialog
    {
        private readonly MainFrame mainFrame;
        private readonly ListView lv_projects = new ListView();

        /// <summary>
        /// The title, a 544 by 259 size and the cancel caption go to the Dialog base, in German
        /// when mainFrame.german is set.
        /// </summary>
        public ProjDia(Simatic S, MainFrame mainFrame)
            : base(mainFrame.german ? "Projekt öffnen" : "Open project", 544, 259, mainFrame.german ? "Abbrechen" : "Cancel")
        {
            this.mainFrame = mainFrame;
            lv_projects.View = View.Details;
            lv_projects.FullRowSelect = true;
            lv_projects.MultiSelect = false;
            lv_projects.HideSelection = false;
            lv_projects.Location = new Point(12, 12);
            lv_projects.Size = new Size(520, 200);
            lv_projects.Columns.Add("Name", 150);
            lv_projects.Columns.Add(mainFrame.german ? "Ablagepfad" : "Path", 360);
            // Rows follow the enumeration order of S.Projects, so row i stands for project i+1 of
            // the 1-based indexer.
            foreach (S7Project project in S.Projects)
                lv_projects.Items.Add(new ListViewItem(new string[] { project.Name, project.LogPath }));
            lv_projects.DoubleClick += new System.EventHandler(but_ok_Click);
            // With DialogResult.None, pressing OK does not close the dialog by itself;
            // but_ok_Click decides.
            ok.DialogResult = DialogResult.None;
            ok.Click += new System.EventHandler(but_ok_Click);
            Controls.Add(lv_projects);
        }

        private void but_ok_Click(object sender, System.EventArgs e)
        {
            if (lv_projects.SelectedIndices.Count == 0)
                return;
            // the projects count from 1
            mainFrame.SetIndex(lv_projects.SelectedIndices[0] + 1);
            mainFrame.SetPathProj(lv_projects.SelectedItems[0].SubItems[1].Text);
            // Setting DialogResult closes the modal dialog with OK. Without a selection the
            // handler returns early and the dialog stays open.
            DialogResult = DialogResult.OK;
        }
    }
}
