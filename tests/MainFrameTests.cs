/*
 * Tests the page flow and the project page. Next and Back move page_counter one page at a time,
 * swapping panels, captions, the window title and the help button text. The licensing branch jumps
 * to page 21 and back to 2. ProjectPageTests chooses the sample project through the answered
 * dialogs, checks the devices found, and checks the warnings for a missing project or block
 * folder.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainFrameTests
{
    [Fact]
    public void Next_walks_to_the_project_page_and_Back_returns_page_by_page()
    {
        using (Wizard w = new Wizard())
        {
            Assert.Equal(0, w.Page);
            Assert.False(w.C<Button>("but_back").Enabled);
            // Leaving page 0 turns the help button from Info to Help, and returning there turns it
            // back.
            w.Next();
            Assert.Equal(1, w.Page);
            Assert.Equal("Product selection", w.Top);
            Assert.Equal("Help", w.C<Button>("but_help").Text);
            w.Check("rb_pn_red");
            // The chosen product sets the window title from page 2 on; going back to page 1
            // restores the general title.
            w.Next();
            Assert.Equal(2, w.Page);
            Assert.Equal("SIMATIC Modbus/TCP PN Red Wizard", w.F.Text);
            Assert.Equal("Selection", w.Top);
            w.Next();
            Assert.Equal(3, w.Page);
            Assert.True(w.C<Panel>("panel_select").Visible);
            Assert.Equal("STEP 7 project", w.Top);
            w.Back();
            Assert.Equal(2, w.Page);
            Assert.True(w.C<Panel>("panel_sel_IC_PDB").Visible);
            w.Back();
            Assert.Equal("SIMATIC Modbus/TCP Wizard", w.F.Text);
            w.Back();
            Assert.Equal(0, w.Page);
            Assert.True(w.C<Panel>("panel_start").Visible);
            Assert.Equal("Info", w.C<Button>("but_help").Text);
            Assert.False(w.C<Button>("but_back").Enabled);
        }
    }

    [Fact]
    public void Licensing_is_page_21_and_Back_returns_to_the_selection()
    {
        using (Wizard w = new Wizard())
        {
            w.Next();
            w.Check("rb_cp");
            w.Next();
            // OnClick is protected, so it is invoked by reflection; clicking the label checks its
            // radio button.
            w.C<Label>("label_IC_RK").GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(w.C<Label>("label_IC_RK"), new object[] { System.EventArgs.Empty });
            Assert.True(w.C<RadioButton>("rb_IC_RK").Checked);
            // The licensing choice jumps from page 2 straight to page 21, and Back from there
            // returns to 2, not 20.
            w.Next();
            Assert.Equal(21, w.Page);
            Assert.Equal("Licensing", w.Top);
            Assert.Equal("Exit", w.C<Button>("but_cancel").Text);
            Assert.True(w.C<Panel>("panel_IC_RK").Visible);
            w.Back();
            Assert.Equal(2, w.Page);
            Assert.True(w.C<Panel>("panel_sel_IC_PDB").Visible);
        }
    }
}

public class ProjectPageTests
{
    // chooses the sample project and its block folder through the two dialogs
    public static void ChooseSample(Wizard w, string projectButton = "but_ProjSelect", string blockButton = "but_BlockSelect")
    {
        // Runs from the timer tick while a dialog is open: it selects the first entry of every
        // list in the dialog and clicks its OK button; the tick closes the form afterwards either
        // way.
        w.Answer = form =>
        {
            foreach (Control c in form.Controls)
            {
                if (c is ListView)
                    ((ListView)c).Items[0].Selected = true;
                if (c is ListBox)
                    ((ListBox)c).SelectedIndex = 0;
            }
            foreach (Control c in form.Controls)
                if (c is Button && c.Text == "OK")
                    ((Button)c).PerformClick();
        };
        // The project is chosen before the block folder, and the tests below pass the project
        // button twice to leave the block step out.
        w.C<Button>(projectButton).PerformClick();
        w.C<Button>(blockButton).PerformClick();
    }

    // from the start page to page 3 with the product chosen
    public static void ToProjectPage(Wizard w, string product)
    {
        // Next to page 1, pick the product, then two presses through page 2 to page 3.
        w.Next();
        w.Check(product);
        w.Next();
        w.Next();
    }

    [Theory]
    [InlineData("rb_cp", new[] { "CP 443-1 A", "CP 443-1 B" }, "256")]
    [InlineData("rb_pn", new[] { "PN-IO" }, "16382")]
    public void Choosing_the_sample_lists_the_devices_of_the_product(string product, string[] devices, string laddr)
    {
        using (Wizard w = new Wizard())
        {
            ToProjectPage(w, product);
            ChooseSample(w);
            Assert.Equal(System.IO.Path.Combine(w.Projects, "Sample"), w.C<TextBox>("tb_Project").Text);
            Assert.Equal("Sample\\S7 Program(1)\\Blocks", w.C<TextBox>("tb_BlockOrdner").Text);
            ListView found = w.C<ListView>("lv_found");
            Assert.Equal(devices, found.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            // SubItems[2] holds the logical address of the first device: 256 for rb_cp and 16382
            // for rb_pn.
            Assert.Equal(laddr, found.Items[0].SubItems[2].Text);
            w.Next();
            Assert.Equal(4, w.Page);
            Assert.Empty(w.Messages);
        }
    }

    [Fact]
    public void The_block_folders_are_those_of_the_chosen_project_when_it_is_listed_last()
    {
        using (Wizard w = new Wizard())
        {
            ToProjectPage(w, "rb_cp");
            ChooseSample(w, "but_ProjSelect", "but_ProjSelect");
            // A second project, A, now sits beside Sample; the block dialog's first entry must
            // still lie in Sample, the project already chosen.
            Wizard.Copy(System.IO.Path.Combine(w.Projects, "Sample"), System.IO.Path.Combine(w.Projects, "A"));
            w.C<Button>("but_BlockSelect").PerformClick();
            Assert.Equal("Sample\\S7 Program(1)\\Blocks", w.C<TextBox>("tb_BlockOrdner").Text);
        }
    }

    [Fact]
    public void Next_without_a_block_folder_warns_and_stays()
    {
        using (Wizard w = new Wizard())
        {
            ToProjectPage(w, "rb_cp");
            // With nothing chosen the warning asks for a project; with a project but no block
            // folder, Next still stays on page 3 and the second message asks for the folder.
            w.Next();
            Assert.Equal(new[] { "Please choose a project first." }, w.Messages);
            ChooseSample(w, "but_ProjSelect", "but_ProjSelect");
            w.Next();
            Assert.Equal(3, w.Page);
            Assert.Equal("STEP 7 project", w.Top);
            Assert.Equal("Please choose a block folder.", w.Messages[1]);
        }
    }
}
