/*
 * Drives the wizard's page navigation for the main form and validates the data-area table before
 * the user may leave it. One page_counter, together with selected_product and the german flag,
 * decides which panel is visible, which header and button captions appear, and which help page
 * opens. Going back first sets the captions for the target page through hl_changer, then swaps
 * panels, and lowers page_counter last, so captions, panels and counter stay in step. check_values
 * reads eight parallel row arrays of type boxes, block, start and end text boxes and interface
 * boxes. It stops at the first bad row with a localized modal warning.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

using button = ModbusTCP_Wizard.Custom_MB.button;

namespace ModbusTCP_Wizard
{
    public partial class MainFrame : Form
    {
        #region Methods and Event-Handler

        /// <summary>
        /// Validates the eight data-area rows before the wizard moves on. The first pass checks
        /// each row on its own, the second compares rows with each other. Returns false at the
        /// first problem, after showing a warning in the current language.
        /// </summary>
        private Boolean check_values()
        {
            // Per-row pass. It must finish for all rows before the second pass, because the second
            // pass calls Convert.ToInt32 on every start, end and block field and would throw on
            // non-numeric text.
            for (int i = 0; i < 8; i++)
            {
                // A row with no type selected is rejected outright, even if the row is otherwise
                // unused.
                if (arr_cb_type[i].SelectedIndex == -1)
                {
                    if (german)
                    {
                        new Custom_MB("Der Datentyp in Zeile " + (i + 1) + " ist fehlerhaft.", "Warnung", button.OK, german).ShowDialog(this);
                    }
                    else
                    {
                        new Custom_MB("The data type in line " + (i + 1) + " is invalid.", "Warning", button.OK, german).ShowDialog(this);
                    }
                    // No field is focused for this error. The method stops at once, so no later
                    // row is examined and none of its disabled fields are rewritten.
                    return false;
                }
                // Enabled fields go through the full number check, which reports its own error.
                // Disabled fields are not shown for editing, so non-numeric text in them is
                // silently replaced by "0" so that later conversions succeed.
                if (arr_tb_db[i].Enabled == true)
                {
                    // A false result ends validation here, and rows after this one are not visited
                    // in this call.
                    if (no_number_event_DBNo(arr_tb_db[i]) == false)
                        return false;
                }
                else
                {
                    // Writing "0" into a hidden field changes form state during validation. A
                    // disabled field holding text such as "abc" therefore reads "0" after this
                    // call, even if a later row makes the method return false.
                    if (Module1.inttest(arr_tb_db[i].Text) == false)
                        arr_tb_db[i].Text = "0";
                }
                // Start and end use no_number_event_start_end, while the block field uses
                // no_number_event_DBNo, so the two kinds of field can follow different rules.
                if (arr_tb_start[i].Enabled == true)
                {
                    // If an enabled start field fails, the method returns here and this row's end
                    // field is not checked yet.
                    if (no_number_event_start_end(arr_tb_start[i]) == false)
                        return false;
                }
                else
                {
                    // Disabled start and end fields get the same treatment as the block field:
                    // each leaves this pass either unchanged, when inttest accepts it, or as "0".
                    if (Module1.inttest(arr_tb_start[i].Text) == false)
                        arr_tb_start[i].Text = "0";
                }
                // End is handled after start, so when both are wrong the start field's error is
                // the one the user sees.
                if (arr_tb_end[i].Enabled == true)
                {
                    if (no_number_event_start_end(arr_tb_end[i]) == false)
                        return false;
                }
                else
                {
                    // Reaching the second loop means all eight rows passed this pass. The
                    // conversions there rely on the enabled-field checkers having refused text
                    // that Convert.ToInt32 cannot read.
                    if (Module1.inttest(arr_tb_end[i].Text) == false)
                        arr_tb_end[i].Text = "0";
                }
            }

            // Cross-row pass. Row 0 is always checked. Any other row is checked only when its type
            // index is not 0, so index 0 marks an unused row everywhere except the first line.
            for (int i = 0; i < 8; i++)
            {
                // Inactive rows are skipped here as the subject row, and the inner loop also skips
                // them as partners, so they take part in no comparison. For example, row 3 with
                // type index 0 and block 12 never clashes with row 5 using block 12.
                if (arr_cb_type[i].SelectedIndex != 0 || i == 0)
                {
                    int interface_no;

                    // An unchecked interface box gives interface number 1, a checked one gives 0.
                    // Only interface 1 is compared against the parameter block in the next check.
                    if (arr_cb_interface[i].Checked == false)
                        interface_no = 1;
                    else
                        interface_no = 0;
                                        
                    // When an existing parameter block is being changed, a data area on interface
                    // 1 may not reuse that block's number. This assumes an item is selected in
                    // lv_DB; with no selection, SelectedItems[0] throws.
                    if (rb_change.Checked == true && interface_no == 1)
                    {
                        // The parameter block number comes from the second column (SubItems[1]) of
                        // the selected list entry and is compared as text, so "7" and "07" do not
                        // match. Rows with the interface box checked are exempt. When rb_change is
                        // unchecked, the list is not read at all.
                        if (arr_tb_db[i].Text.Equals(lv_DB.SelectedItems[0].SubItems[1].Text))
                        {
                            // The german flag picks the message text and is also passed to
                            // Custom_MB, as in every warning in this method.
                            if (german)
                            {
                                new Custom_MB("Eine Bausteinnummer entspricht dem zu ändernden Parameter-DB.", "Warnung", button.OK, german).ShowDialog(this);
                            }
                            else
                            {
                                new Custom_MB("A data block number equals the parameter data block.", "Warning", button.OK, german).ShowDialog(this);
                            }
                            // Focus goes to the offending row's block field, so the user can
                            // correct it as soon as the warning closes.
                            arr_tb_db[i].Focus();
                            // This check runs before the range checks on the same row, so reuse of
                            // the parameter block is reported even when the range is also wrong.
                            return false;
                        }
                    }

                    // End must not be below start; equal values give a range of one element.
                    if ((Convert.ToInt32(arr_tb_end[i].Text) < Convert.ToInt32(arr_tb_start[i].Text)))
                    {
                        // Reached, for example, by start 20 with end 19.
                        if (german)
                        {
                            new Custom_MB("Die Endadresse darf nicht kleiner als die Startadresse sein.", "Warnung", button.OK, german).ShowDialog(this);
                        }
                        else
                        {
                            new Custom_MB("End value is lower than the start value.", "Warning", button.OK, german).ShowDialog(this);
                        }
                        // The end field is focused rather than the start, since the message names
                        // the end value as out of order.
                        arr_tb_end[i].Focus();
                        // Checks on one row run in a fixed order: parameter block, end below
                        // start, the two length limits, then pairwise comparisons. Only the first
                        // one that fails is reported.
                        return false;
                    }

                    // Range length is end - start + 1; for example, start 0 and end 65535 gives
                    // 65536, which is still allowed. The 65536 limit applies to types below BI16
                    // on rows 1–7, and to types below Coils on row 0. Row 0 has its own numbering
                    // of the type list, which the offset checks below also account for.
                    if ((((Convert.ToInt32(arr_tb_end[i].Text) - Convert.ToInt32(arr_tb_start[i].Text) + 1) > 65536) && ((i != 0 && arr_cb_type[i].SelectedIndex < (int)types.BI16) || (i == 0 && arr_cb_type[i].SelectedIndex < (int)types.Coils))))
                    {
                        // Reached, for example, by start 100 and end 65636 on a row whose type is
                        // below the limit type: 65636 - 100 + 1 = 65537, one over 65536.
                        if (german)
                        {
                            new Custom_MB("Der Bereich ist zu lang.", "Warnung", button.OK, german).ShowDialog(this);
                        }
                        else
                        {
                            new Custom_MB("The area is too long.", "Warning", button.OK, german).ShowDialog(this);
                        }
                        // Both length limits use the same wording in each language, so the message
                        // does not say which limit applied.
                        arr_tb_end[i].Focus();
                        return false;
                    }

                    // Types at or above BI16 on rows 1–7, or at or above Coils on row 0, have the
                    // smaller limit of 32766 elements. For example, start 0 and end 32766 gives
                    // 32767 and is rejected.
                    if ((((Convert.ToInt32(arr_tb_end[i].Text) - Convert.ToInt32(arr_tb_start[i].Text) + 1) > 32766) && ((i != 0 && arr_cb_type[i].SelectedIndex >= (int)types.BI16) || (i == 0 && arr_cb_type[i].SelectedIndex >= (int)types.Coils))))
                    {
                        // For example, start 1000 and end 33765 give 32766 elements and pass,
                        // while end 33766 gives 32767 and lands here.
                        if (german)
                        {
                            new Custom_MB("Der Bereich ist zu lang.", "Warnung", button.OK, german).ShowDialog(this);
                        }
                        else
                        {
                            new Custom_MB("The area is too long.", "Warning", button.OK, german).ShowDialog(this);
                        }
                        // Both length checks focus the end field, steering the user to shorten the
                        // range from its upper end.
                        arr_tb_end[i].Focus();
                        return false;
                    }

                    // Compares row i with every other active row j, and always with row 0. Each
                    // pair is visited in both directions, so a range that lies wholly inside
                    // another is still caught from the other side.
                    for (int j = 0; j < 8; j++)
                    {
                        // Row j is compared when it is a different row and is either active or row
                        // 0. The three branches below differ only in how the type indexes are
                        // paired: i is row 0, j is row 0, or neither.
                        if ((i != j && arr_cb_type[j].SelectedIndex != 0) || (i != j && j == 0))
                        {
                            // Row 0's type index is one less than the same type's index on other
                            // rows. When i is 0, row j's index is matched against i's index + 1.
                            if (i == 0)
                            {
                                // For example, row 0 at index 2 is compared with a row j at index
                                // 3, but not with one at index 2.
                                if (arr_cb_type[i].SelectedIndex + 1 == arr_cb_type[j].SelectedIndex)
                                {
                                    // Row j may not have passed its own checks yet, so its text is
                                    // tested for being numeric before conversion. Rows that fail
                                    // that test are skipped here rather than reported.
                                    if (!string.IsNullOrEmpty(arr_tb_end[j].Text))
                                    {
                                        if (!string.IsNullOrEmpty(arr_tb_start[j].Text))
                                        {
                                            if (Module1.inttest(arr_tb_start[j].Text) && Module1.inttest(arr_tb_end[j].Text) && !arr_tb_start[j].Text.Equals("") && !arr_tb_end[j].Text.Equals(""))
                                            {
                                                // An overlap is reported when row i's end, or
                                                // failing that its start, lies inside row j's
                                                // inclusive range. For example, 10–20 against 20–30
                                                // overlaps at 20.
                                                if (Convert.ToInt32(arr_tb_end[i].Text) <= Convert.ToInt32(arr_tb_end[j].Text) && Convert.ToInt32(arr_tb_end[i].Text) >= Convert.ToInt32(arr_tb_start[j].Text))
                                                {
                                                    // Example: row i is 15–25 and row j is 20–30. Row
                                                    // i's end, 25, lies within 20–30, so this branch
                                                    // fires.
                                                    if (german)
                                                    {
                                                        // Row numbers in the message are one-based, i + 1
                                                        // and j + 1.
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + ((i + 1).ToString()) + " und " + ((j + 1).ToString()) + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + ((i + 1).ToString()) + " and line " + ((j + 1).ToString()) + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    // Overlap warnings focus row i's start field,
                                                    // whichever end of the range caused the match.
                                                    arr_tb_start[i].Focus();
                                                    return false;
                                                }
                                                else if (Convert.ToInt32(arr_tb_start[i].Text) <= Convert.ToInt32(arr_tb_end[j].Text) && Convert.ToInt32(arr_tb_start[i].Text) >= Convert.ToInt32(arr_tb_start[j].Text))
                                                {
                                                    // Reached when row i's end lies outside row j's
                                                    // range but its start lies inside. For example, i is
                                                    // 25–40 and j is 20–30: 40 is above 30, but 25 is
                                                    // within 20–30.
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + ((i + 1).ToString()) + " und " + ((j + 1).ToString()) + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + ((i + 1).ToString()) + " and line " + ((j + 1).ToString()) + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    arr_tb_start[i].Focus();
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Duplicate block numbers are checked whatever the type. Block
                                // number 0 is exempt, so unused or zero-filled rows never clash.
                                // The comparison is on the text, so "05" and "5" are not treated
                                // as equal.
                                if (!string.IsNullOrEmpty(arr_tb_db[i].Text))
                                {
                                    // Only row i's block text is converted here. Row j's text
                                    // enters only through the text equality on the same line, so
                                    // it is never converted in this test.
                                    if (Convert.ToInt32(arr_tb_db[i].Text) != 0 && arr_tb_db[i].Text == arr_tb_db[j].Text)
                                    {
                                        if (german)
                                        {
                                            new Custom_MB("Die Datenbausteine in den Datenbereichen " + ((i + 1).ToString()) + " und " + ((j + 1).ToString()) + " sind identisch.", "Warnung", button.OK, german).ShowDialog(this);
                                        }
                                        else
                                        {
                                            new Custom_MB("The data blocks in line " + ((i + 1).ToString()) + " and line " + ((j + 1).ToString()) + " are identical.", "Warning", button.OK, german).ShowDialog(this);
                                        }
                                        // Unlike overlap warnings, which focus row i, a
                                        // duplicate-block warning focuses row j's block field.
                                        arr_tb_db[j].Focus();
                                        return false;
                                    }
                                }
                            }
                            else if (j == 0)
                            {
                                // This mirrors the branch for i == 0: row i's type index must be
                                // one above row 0's. For example, row 0 at index 4 pairs with row
                                // i at index 5.
                                if (arr_cb_type[i].SelectedIndex == arr_cb_type[j].SelectedIndex + 1)
                                {
                                    if (!string.IsNullOrEmpty(arr_tb_end[j].Text))
                                    {
                                        if (!string.IsNullOrEmpty(arr_tb_start[j].Text))
                                        {
                                            if (Module1.inttest(arr_tb_start[j].Text) && Module1.inttest(arr_tb_end[j].Text) && !arr_tb_start[j].Text.Equals("") && !arr_tb_end[j].Text.Equals(""))
                                            {
                                                // The two overlap tests are the same as in the row-0
                                                // branch; only the type pairing above differs.
                                                if (Convert.ToInt32(arr_tb_end[i].Text) <= Convert.ToInt32(arr_tb_end[j].Text) && Convert.ToInt32(arr_tb_end[i].Text) >= Convert.ToInt32(arr_tb_start[j].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + ((i + 1).ToString()) + " und " + ((j + 1).ToString()) + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + ((i + 1).ToString()) + " and line " + ((j + 1).ToString()) + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    arr_tb_start[i].Focus();
                                                    return false;
                                                }
                                                else if (Convert.ToInt32(arr_tb_start[i].Text) <= Convert.ToInt32(arr_tb_end[j].Text) && Convert.ToInt32(arr_tb_start[i].Text) >= Convert.ToInt32(arr_tb_start[j].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + ((i + 1).ToString()) + " und " + ((j + 1).ToString()) + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + ((i + 1).ToString()) + " and line " + ((j + 1).ToString()) + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    arr_tb_start[i].Focus();
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Row 0 and row i are compared for duplicate blocks whatever their
                                // type indexes are, as in the other two branches.
                                if (!string.IsNullOrEmpty(arr_tb_db[i].Text))
                                {
                                    if (Convert.ToInt32(arr_tb_db[i].Text) != 0 && arr_tb_db[i].Text == arr_tb_db[j].Text)
                                    {
                                        if (german)
                                        {
                                            new Custom_MB("Die Datenbausteine in den Datenbereichen " + ((i + 1).ToString()) + " und " + ((j + 1).ToString()) + " sind identisch.", "Warnung", button.OK, german).ShowDialog(this);
                                        }
                                        else
                                        {
                                            new Custom_MB("The data blocks in line " + ((i + 1).ToString()) + " and line " + ((j + 1).ToString()) + " are identical.", "Warning", button.OK, german).ShowDialog(this);
                                        }
                                        arr_tb_db[j].Focus();
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // Two ordinary rows can only overlap when their type indexes are
                                // the same.
                                if (arr_cb_type[i].SelectedIndex == arr_cb_type[j].SelectedIndex)
                                {
                                    // Here both rows use the same numbering, so equal indexes mean
                                    // the same type. For example, two rows at index 3 with ranges
                                    // 0–9 and 5–14 are reported, since 9 lies within 5–14.
                                    if (!string.IsNullOrEmpty(arr_tb_end[j].Text))
                                    {
                                        if (!string.IsNullOrEmpty(arr_tb_start[j].Text))
                                        {
                                            if (Module1.inttest(arr_tb_start[j].Text) && Module1.inttest(arr_tb_end[j].Text) && !arr_tb_start[j].Text.Equals("") && !arr_tb_end[j].Text.Equals(""))
                                            {
                                                if (Convert.ToInt32(arr_tb_end[i].Text) <= Convert.ToInt32(arr_tb_end[j].Text) && Convert.ToInt32(arr_tb_end[i].Text) >= Convert.ToInt32(arr_tb_start[j].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + ((i + 1).ToString()) + " und " + ((j + 1).ToString()) + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + ((i + 1).ToString()) + " and line " + ((j + 1).ToString()) + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    arr_tb_start[i].Focus();
                                                    return false;
                                                }
                                                else if (Convert.ToInt32(arr_tb_start[i].Text) <= Convert.ToInt32(arr_tb_end[j].Text) && Convert.ToInt32(arr_tb_start[i].Text) >= Convert.ToInt32(arr_tb_start[j].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + ((i + 1).ToString()) + " und " + ((j + 1).ToString()) + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + ((i + 1).ToString()) + " and line " + ((j + 1).ToString()) + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    arr_tb_start[i].Focus();
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                                // A duplicate pair can be reached from either side, but the first
                                // hit returns, so only one warning appears.
                                if (!string.IsNullOrEmpty(arr_tb_db[i].Text))
                                {
                                    if (Convert.ToInt32(arr_tb_db[i].Text) != 0 && arr_tb_db[i].Text == arr_tb_db[j].Text)
                                    {
                                        if (german)
                                        {
                                            new Custom_MB("Die Datenbausteine in den Datenbereichen " + ((i + 1).ToString()) + " und " + ((j + 1).ToString()) + " sind identisch.", "Warnung", button.OK, german).ShowDialog(this);
                                        }
                                        else
                                        {
                                            new Custom_MB("The data blocks in line " + ((i + 1).ToString()) + " and line " + ((j + 1).ToString()) + " are identical.", "Warning", button.OK, german).ShowDialog(this);
                                        }
                                        arr_tb_db[j].Focus();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // True only when every active row, and row 0, passed the parameter-block, order,
            // length, overlap and duplicate checks. Disabled fields may have been rewritten to "0"
            // along the way.
            return true;
        }

        /// <summary>
        /// Sets the header caption and sub-caption for the given page number, plus the help and
        /// cancel button captions where they change. The leading "\n" and spaces position the text
        /// inside the header labels. Pages with no case, such as 12–20, leave the captions as they
        /// are.
        /// </summary>
        private void hl_changer(int page_counter_hl)
        {
            // page_counter_hl is the page to caption, which need not be the current page.
            // but_back_Click passes the page it is about to show.
            switch (page_counter_hl)
            {
                // The start page shows no header text, and the help button opens the info dialog
                // there.
                case 0:
                    // Both header labels are cleared on the start page. The cancel caption is not
                    // touched and keeps whatever the last page set.
                    label_bottom.Text = "";
                    label_top.Text = "";
                    // The Info caption is the same in both languages.
                    but_help.Text = "Info";
                    break;

                case 1:
                    if (german)
                    {
                        // The top label starts with one line break and six spaces, the bottom
                        // label with three line breaks and twelve spaces. Every page keeps this
                        // layout.
                        label_top.Text = "\n      Auswahl des Produkts";
                        label_bottom.Text = "\n\n\n            Wählen Sie ihr Produkt aus.";
                    }
                    else
                    {
                        label_top.Text = "\n      Product selection";
                        label_bottom.Text = "\n\n\n            Choose your product.";
                    }
                    // Pages 1 and 2 also set the help and cancel captions, which replaces page 0's
                    // Info caption. Pages 3 to 9 leave these captions as they are.
                    if (german)
                    {
                        but_help.Text = "Hilfe";
                        but_cancel.Text = "Abbrechen";
                    }
                    else
                    {
                        but_help.Text = "Help";
                        but_cancel.Text = "Abort";
                    }
                    break;

                case 2:
                    // Page 2 is the selection page that leads either on to the parameter block
                    // steps or to licensing, page 21.
                    if (german)
                    {
                        label_top.Text = "\n      Auswahl";
                        label_bottom.Text = "\n\n\n            Parameter-Baustein erstellen oder Modbus-Block lizenzieren";
                    }
                    else
                    {
                        label_top.Text = "\n      Selection";
                        label_bottom.Text = "\n\n\n            Create parameter data block or license the Modbus block";
                    }
                    if (german)
                    {
                        but_help.Text = "Hilfe";
                        but_cancel.Text = "Abbrechen";
                    }
                    else
                    {
                        but_help.Text = "Help";
                        but_cancel.Text = "Abort";
                    }
                    break;

                case 3:
                    if (german)
                    {
                        // Pages 3 to 9 change only the two header labels.
                        label_top.Text = "\n      STEP 7 Projekt";
                        label_bottom.Text = "\n\n\n            Wählen Sie ein Projekt und einen Bausteinordner aus.";
                    }
                    else
                    {
                        label_top.Text = "\n      STEP 7 project";
                        label_bottom.Text = "\n\n\n            Choose a project and a block folder.";
                    }
                    break;

                // Page 4 uses the same sub-caption as the overview on page 9.
                case 4:
                    if (german)
                    {
                        label_top.Text = "\n      Rücklesen von Verbindungen";
                        label_bottom.Text = "\n\n\n            Liste der Verbindungen";
                    }
                    else
                    {
                        label_top.Text = "\n      Upload connections";
                        label_bottom.Text = "\n\n\n            List of connections";
                    }
                    break;

                case 5:
                    if (german)
                    {
                        label_top.Text = "\n      Modbus generelle Parameter";
                        // The bottom label gets only its positioning whitespace, so no sub-caption
                        // appears on page 5.
                        label_bottom.Text = "\n\n\n            ";
                    }
                    else
                    {
                        label_top.Text = "\n      Modbus general parameters";
                        label_bottom.Text = "\n\n\n            ";
                    }
                    break;

                // On page 6 the caption depends on the product. Only the two redundant variants
                // have a second connection page; the others reuse the general-parameter caption.
                case 6:
                    if (selected_product == (int)object_type.CP_RED)//CP-Red
                    {
                        if (german)
                        {
                            label_top.Text = "\n      Kommunikationspartner";
                            label_bottom.Text = "\n\n\n            Geben Sie die Eigenschaften der Verbindungen ein";
                        }
                        else
                        {
                            label_top.Text = "\n      Communication partner";
                            label_bottom.Text = "\n\n\n            Enter the properties of your connections";
                        }
                    }
                    else if (selected_product == (int)object_type.PN_RED)//PN-Red
                    {
                        // The two redundant variants differ only in the sub-caption: CP_RED asks
                        // for the connections, PN_RED for the communication partner.
                        if (german)
                        {
                            label_top.Text = "\n      Kommunikationspartner";
                            label_bottom.Text = "\n\n\n            Geben Sie die Eigenschaften des Kommunikationspartners ein";
                        }
                        else
                        {
                            label_top.Text = "\n      Communication partner";
                            label_bottom.Text = "\n\n\n            Enter the properties of your communication partner";
                        }
                    }
                    else
                    {
                        if (german)
                        {
                            label_top.Text = "\n      Modbus generelle Parameter";
                            label_bottom.Text = "\n\n\n            ";
                        }
                        else
                        {
                            label_top.Text = "\n      Modbus general parameters";
                            label_bottom.Text = "\n\n\n            ";
                        }
                    }
                    break;

                case 7:
                    if (german)
                    {
                        label_top.Text = "\n      Modbus TCP Adressen Abbildung";
                        label_bottom.Text = "\n\n\n            Liste der Adressbereiche";
                    }
                    else
                    {
                        label_top.Text = "\n      Modbus TCP address reference";
                        label_bottom.Text = "\n\n\n            List of data areas";
                    }
                    break;

                case 8:
                    if (german)
                    {
                        label_top.Text = "\n      Wählen des Parameter-Datenbausteins";
                        label_bottom.Text = "\n\n\n            " + "" + "Geben Sie die Datenbausteinnummer ein";
                    }
                    else
                    {
                        label_top.Text = "\n      Choose the parameter datablock";
                        label_bottom.Text = "\n\n\n            " + "" + "Insert data block number";
                    }
                    break;

                case 9:
                    if (german)
                    {
                        label_top.Text = "\n      Übersicht";
                        label_bottom.Text = "\n\n\n            Liste der Verbindungen";
                    }
                    else
                    {
                        label_top.Text = "\n      Overview";
                        label_bottom.Text = "\n\n\n            List of connections";
                    }
                    break;

                // From the compilation report onward, the cancel button closes the wizard instead
                // of aborting it.
                case 10:
                    if (german)
                    {
                        label_top.Text = "\n      Kompilierungsbericht";
                        label_bottom.Text = "\n\n\n            ";
                        but_cancel.Text = "Beenden";
                    }
                    else
                    {
                        label_top.Text = "\n      Compilation report";
                        label_bottom.Text = "\n\n\n            ";
                        but_cancel.Text = "Exit";
                    }
                    break;

                // Page 11 repeats page 1's captions and sets the cancel caption back to Abort or
                // Abbrechen after page 10 turned it into Exit.
                case 11:
                    if (german)
                    {
                        label_top.Text = "\n      Auswahl des Produkts";
                        label_bottom.Text = "\n\n\n            Wählen Sie ihr Produkt aus.";
                        but_cancel.Text = "Abbrechen";
                    }
                    else
                    {
                        label_top.Text = "\n      Product selection";
                        label_bottom.Text = "\n\n\n            Choose your product.";
                        but_cancel.Text = "Abort";
                    }
                    break;
                
                // Licensing page, reached from the selection page.
                case 21:
                    // Like page 10, licensing turns the cancel button into Exit or Beenden. The
                    // help caption keeps the value the selection page set.
                    if (german)
                    {
                        label_top.Text = "\n      Lizenzierung";
                        label_bottom.Text = "\n\n\n            IDENT_CODE auslesen oder REG_KEY eintragen";
                        but_cancel.Text = "Beenden";
                    }
                    else
                    {
                        label_top.Text = "\n      Licensing";
                        label_bottom.Text = "\n\n\n            Read IDENT_CODE or write REG_KEY";
                        but_cancel.Text = "Exit";
                    }
                    break;
            }
        }

        /// <summary>
        /// Window title per product index 0–3. Index 4 is the generic title, used when going back
        /// to product selection. Other values leave the title unchanged.
        /// </summary>
        private void mainframe_text_changer(int product)
        {
            // Case values are product indexes, not page numbers. The same 0–3 order appears in
            // but_back_Click's panel choice and in but_help_Click's help folders: CP, CP_Red, PN,
            // PN_Red.
            switch (product)
            {
                case 0:
                    this.Text = "SIMATIC Modbus/TCP CP Wizard";
                    break;

                case 1:
                    this.Text = "SIMATIC Modbus/TCP CP Red Wizard";
                    break;

                case 2:
                    this.Text = "SIMATIC Modbus/TCP PN CPU Wizard";
                    break;

                case 3:
                    this.Text = "SIMATIC Modbus/TCP PN Red Wizard";
                    break;

                case 4:
                    // but_back_Click passes 4 when stepping back from page 2 to product selection,
                    // so the title no longer names a product.
                    this.Text = "SIMATIC Modbus/TCP Wizard";
                    break;
            }
        }

        private void but_cancel_Click(object sender, EventArgs e)
        {
            // Closes the form from any page, whether the button reads Abort or Exit. This handler
            // itself runs no validation first.
            this.Close();
        }

        /// <summary>
        /// Steps one page back. Captions are set for the previous page first. Then the current
        /// page's panel is hidden and the previous one is shown. page_counter is decremented once
        /// at the end, so any case that changes it must account for that.
        /// </summary>
        private void but_back_Click(object sender, EventArgs e)
        {
            // Captions for the target page are set before any panel or counter change. For
            // example, from page 7 this sets page 6's captions, the switch shows the last
            // connection panel, and the counter ends at 6. A target with no hl_changer case, such
            // as 20 when leaving page 21, leaves the captions alone.
            hl_changer(page_counter - 1);
            // Cases are keyed by the page being left. Each shows the previous page's panel and
            // hides the current one.
            switch (page_counter)
            {
                case 1:
                    panel_start.Show();
                    panel_product.Hide();
                    but_help.Text = "Info";
                    // Back is disabled once the start page is showing again.
                    but_back.Enabled = false;
                    break;
                
                case 2:
                    panel_product.Show();
                    panel_sel_IC_PDB.Hide();
                    // Leaving page 2 returns to product selection, so the window title is reset to
                    // the generic one.
                    mainframe_text_changer(4);
                    break;
                
                case 3:
                    panel_sel_IC_PDB.Show();
                    panel_select.Hide();
                    break;

                case 4:
                    panel_select.Show();
                    panel_reread.Hide();
                    break;

                // Leaving the first connection page of any product returns to the re-read list.
                case 5:
                    {
                        // The re-read panel is shown before the product switch, so it appears even
                        // when selected_product matches no case and no connection panel is hidden.
                        panel_reread.Show();
                        switch (selected_product)
                        {
                            case 0:
                                panel_CP_connection.Hide();
                                break;
                            case 1:
                                panel_CP_red_conn_1.Hide();
                                break;
                            case 2:
                                panel_PN_connection.Hide();
                                break;
                            case 3:
                                panel_PN_red_conn_1.Hide();
                                break;
                        }
                        break;
                    }

                case 6:
                    {
                        switch (selected_product)
                        {
                            // Single-connection products have no second connection page, so going
                            // back from page 6 skips to the re-read page. The extra decrement plus
                            // the final one lowers the counter by two, and the captions are
                            // refreshed for that target.
                            case 0:
                                {
                                    // The same panel is hidden here as when leaving page 5 for
                                    // this product.
                                    panel_CP_connection.Hide();
                                    panel_reread.Show();
                                    page_counter = page_counter - 1;
                                    // hl_changer runs a second time, now with 4, and overwrites
                                    // the page-5 captions set at the start of this method.
                                    hl_changer(page_counter - 1);
                                    break;
                                }
                            case 1:
                                // The redundant CP variant goes from its second connection panel
                                // back to its first.
                                panel_CP_red_conn_1.Show();
                                panel_CP_red_conn_2.Hide();
                                break;
                            case 2:
                                {
                                    // Product 2 takes the same two-step return to the re-read page
                                    // as product 0.
                                    panel_PN_connection.Hide();
                                    panel_reread.Show();
                                    page_counter = page_counter - 1;
                                    hl_changer(page_counter - 1);
                                    break;
                                }
                            case 3:
                                // The redundant PN variant, like CP Red, goes from its second
                                // connection panel back to its first.
                                panel_PN_red_conn_1.Show();
                                panel_PN_red_conn_2.Hide();
                                break;
                        }
                        break;
                    }

                // Going back from the data areas shows the last connection page of the selected
                // product.
                case 7:
                    {
                        switch (selected_product)
                        {
                            case 0:
                                panel_CP_connection.Show();
                                break;
                            case 1:
                                panel_CP_red_conn_2.Show();
                                break;
                            case 2:
                                panel_PN_connection.Show();
                                break;
                            case 3:
                                panel_PN_red_conn_2.Show();
                                break;
                        }
                        // The data-area panel is hidden for every product. With a product outside
                        // 0–3, no connection panel replaces it.
                        panel_data_areas.Hide();
                        break;
                    }

                case 8:
                    // Pages 8 and 9 each swap one panel back. Their captions come only from the
                    // call at the top.
                    panel_data_areas.Show();
                    panel_DB_number.Hide();
                    break;

                case 9:
                    panel_DB_number.Show();
                    panel_overview.Hide();
                    break;

                // The compilation report disables Next, so it is turned back on when leaving it.
                case 10:
                    panel_overview.Show();
                    panel_comp_report.Hide();
                    but_next.Enabled = true;
                    break;

                // Pages 11 to 20 change no panels. Back from them only refreshes captions and
                // lowers the counter.
                case 11:
                    break;

                case 12:
                    break;
                
                case 13:
                    break;
                
                case 14:
                    break;
                
                case 15:
                    break;
                
                case 16:
                    break;
                
                case 17:
                    break;
                
                case 18:
                    break;
                
                case 19:
                    break;
                
                case 20:
                    break;
                
                // Licensing sits outside the linear page order. The counter is set to 3 and then
                // decremented to 2, the selection page.
                case 21:
                    // The licensing panel is left straight for the selection panel, outside the
                    // order of pages 3 to 20.
                    panel_IC_RK.Hide();
                    panel_sel_IC_PDB.Show();
                    // Next is enabled again for the selection page.
                    but_next.Enabled = true;
                    page_counter = 3;
                    // This is the only caption change for this case, because the earlier
                    // hl_changer(20) matched no case.
                    hl_changer(page_counter - 1);
                    break;
            }
            // After any Back click the counter equals the page whose captions were set last: 0
            // from 1, 4 from 6 for products 0 and 2, 2 from 21, otherwise one less than before.
            page_counter--;
        }

        /// <summary>
        /// Opens help for the current page. Page 0 shows the info dialog. Pages 1, 2 and 21 use
        /// shared HTML pages. All other pages use a per-product folder whose file number is
        /// page_counter - 1. A failure to start the viewer, for example a missing file, is shown as
        /// a warning and not rethrown.
        /// </summary>
        private void but_help_Click(object sender, EventArgs e)
        {
            if (page_counter == 0)
            {
                // The info dialog receives the language flag and the program folder and is shown
                // modally.
                new Info(this.german, program_folder).ShowDialog(this);
            }
            else
            {
                // A Process object is created only for HTML help. The finally block releases it on
                // every path, including when Start throws.
                Process process = new Process();
                try
                {
                    // Page 1 is product selection, before any product is chosen, so it uses a
                    // shared page rather than a product folder.
                    if (page_counter == 1)
                    {
                        // Help files sit under program_folder in a help folder, with de and en
                        // subfolders chosen by the german flag.
                        if(german)
                            process.StartInfo.FileName = program_folder +"\\help\\de\\hlp.html";
                        else
                            process.StartInfo.FileName = program_folder +"\\help\\en\\hlp.html";
                        // Start is given an .html document rather than a program, so it relies on
                        // the shell opening that file with its associated viewer.
                        process.Start();
                    }
                    else if (page_counter == 2)
                    {
                        // The selection page has its own shared help file, hlp_1.html.
                        if (german)
                            process.StartInfo.FileName = program_folder +"\\help\\de\\hlp_1.html";
                        else
                            process.StartInfo.FileName = program_folder +"\\help\\en\\hlp_1.html";
                        process.Start();
                    }
                    else if (page_counter == 21)
                    {
                        // The shared pages are hlp, hlp_1 and hlp_2; the product folders instead
                        // number their hlp_ files by page.
                        if (german)
                            process.StartInfo.FileName = program_folder + "\\help\\de\\hlp_2.html";
                        else
                            process.StartInfo.FileName = program_folder + "\\help\\en\\hlp_2.html";
                        process.Start();
                    }
                    else
                    {
                        // For a selected_product outside 0–3 no file name is set, and Start
                        // throws; the catch block reports this.
                        switch (selected_product)
                        {
                            // For example, product 0 on page 7 in English opens
                            // help\en\CP\hlp_6.html under program_folder.
                            case 0:
                                if (german)
                                    process.StartInfo.FileName = program_folder + "\\help\\de\\CP\\hlp_" + (page_counter - 1) + ".html";
                                else
                                    process.StartInfo.FileName = program_folder + "\\help\\en\\CP\\hlp_" + (page_counter - 1) + ".html";
                                break;
                            case 1:
                                if (german)
                                    process.StartInfo.FileName = program_folder + "\\help\\de\\CP_Red\\hlp_" + (page_counter - 1) + ".html";
                                else
                                    process.StartInfo.FileName = program_folder + "\\help\\en\\CP_Red\\hlp_" + (page_counter - 1) + ".html";
                                break;
                            case 2:
                                if (german)
                                    process.StartInfo.FileName = program_folder + "\\help\\de\\PN\\hlp_" + (page_counter - 1) + ".html";
                                else
                                    process.StartInfo.FileName = program_folder + "\\help\\en\\PN\\hlp_" + (page_counter - 1) + ".html";
                                break;
                            case 3:
                                if (german)
                                    process.StartInfo.FileName = program_folder + "\\help\\de\\PN_Red\\hlp_" + (page_counter - 1) + ".html";
                                else
                                    process.StartInfo.FileName = program_folder + "\\help\\en\\PN_Red\\hlp_" + (page_counter - 1) + ".html";
                                break;
                        }
                        process.Start();
                    }
                }
                catch (Exception ex)
                {
                    // A failed help launch is reported as a warning, and the wizard stays on the
                    // same page.
                    if (this.german)
                    {
                        // The warning body is the exception's own message and is not translated by
                        // the wizard; only the caption follows the german flag.
                        new Custom_MB(ex.Message, "Warnung", button.OK, german).ShowDialog(this);
                    }
                    else
                    {
                        new Custom_MB(ex.Message, "Warning", button.OK, german).ShowDialog(this);
                    }
                }
                finally
                {
                    // Dispose frees the Process component only; a viewer that Start launched keeps
                    // running.
                    process.Dispose();
                }
            }
        }

        /// <summary>
        /// Shows the project selection dialog modally and disposes it once it closes, so every
        /// click creates a fresh dialog.
        /// </summary>
        private void but_ProjSelect_Click(object sender, EventArgs e)
        {
            // Each click builds a new ProjDia from S and this form.
            this.frame_project = new ProjDia(S, this);
            this.frame_project.ShowDialog(this);
            // ShowDialog blocks until the dialog closes, so Dispose runs only once the user is
            // done. frame_project still refers to the disposed dialog afterwards and must not be
            // used until the next click assigns a new one.
            this.frame_project.Dispose();
        }

        #endregion
    }
}
