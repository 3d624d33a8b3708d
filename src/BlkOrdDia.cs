/*
 * Lists every program of the chosen project as its project, program and block folder names joined
 * by backslashes. On confirmation it passes the chosen program, its blocks, its sources and the
 * shown path to MainFrame. programs is filled in the same loop and order as the list box, so a
 * list index is also the index of its program.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SimaticLib;

namespace ModbusTCP_Wizard
{
    // dialog to choose the block folder of an S7 program of the chosen project
    public class BlkOrdDia : Dialog
    {
        private readonly MainFrame mainFrame;
        private readonly List<S7Program> programs = new List<S7Program>();
        private readonly ListBox lb_folders = new ListBox();

        public BlkOrdDia(Simatic S, MainFrame mainFrame, int projIndex, int product)
            : base(mainFrame.german ? "Bausteinordner auswählen" : "Choose the block folder", 544, 259, mainFrame.german ? "Abbrechen" : "Cancel")
        {
            this.mainFrame = mainFrame;
            S7Project project = S.Projects[projIndex];
            lb_folders.Location = new Point(12, 12);
            lb_folders.Size = new Size(520, 200);
            foreach (S7Program program in project.Programs)
            {
                programs.Add(program);
                lb_folders.Items.Add(project.Name + "\\" + program.Name + "\\" + program.Blocks.Name);
            }
            lb_folders.DoubleClick += new System.EventHandler(but_ok_Click);
            // With DialogResult None, the OK button no longer closes the dialog by itself.
            // but_ok_Click closes it by setting DialogResult to OK, and only when an entry is
            // selected.
            ok.DialogResult = DialogResult.None;
            ok.Click += new System.EventHandler(but_ok_Click);
            Controls.Add(lb_folders);
        }

        private void but_ok_Click(object sender, System.EventArgs e)
        {
            // A click or double click with nothing selected leaves the dialog open and MainFrame
            // unchanged.
            if (lb_folders.SelectedIndex < 0)
                return;
            S7Program program = programs[lb_folders.SelectedIndex];
            mainFrame.SetSProg(program);
            mainFrame.SetSBCon(program.Blocks);
            mainFrame.SetSSCon(program.Sources);
            mainFrame.SetPathBlock((string)lb_folders.SelectedItem);
            DialogResult = DialogResult.OK;
        }

        // closes the dialog when the project changes
        public void Kill()
        {
            if (!IsDisposed)
                Close();
        }
    }
}
