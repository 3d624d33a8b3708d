/*
 * Checks the start and end boxes of the eight data areas whenever one of them raises the shared
 * handler, and groups rows of the data-block list on a click. The text handler strips spaces and
 * rejects values that are not numbers from 0 to 65535. It then finds the box's row in arr_tb_start
 * or arr_tb_end and checks that row for reversed order, excess length, overlap with rows of the
 * same area type, and a data-block number used by another row. Type indices are compared with row
 * 0 shifted by one, the same shift db_source uses when it writes the datatype bytes, so two rows
 * are paired when they would get the same byte. The click handler selects together all rows that
 * list_db built from one DB, using the al_db index in the last column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using button = ModbusTCP_Wizard.Custom_MB.button;

namespace ModbusTCP_Wizard
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Shared handler for the start and end text boxes of the eight data areas. It checks only
        /// the box that raised the event, and stops at the first problem it finds after showing one
        /// warning. Nothing is reset or corrected after a warning, so the invalid text stays in the
        /// box for the user to edit.
        /// </summary>
        private void no_number_event_start_end(object sender, EventArgs e)
        {
            // This counter is shared by both comparison loops; each path sets it to 0 before its
            // own loop, so no value carries over between them.
            int other_row;

            // The handler only checks rows for boxes held in arr_tb_start or arr_tb_end. A box in
            // neither array passes the number checks but gets no row checks, since both IndexOf
            // calls return -1.
            TextBox textBox = (TextBox)sender;


            // Spaces are stripped before any check. Setting Text here changes the box contents
            // while the handler is running, so validation always sees the cleaned value.
            if (textBox.Text.Contains(@" "))
            {
                // Only the space character is removed: ' 1 000' becomes '1000'. The stripped value
                // stays in the box even when a warning follows.
                textBox.Text = textBox.Text.Replace(@" ", "");
            }

            // An empty box is accepted silently, so a user can clear a field without being warned.
            // The range and overlap checks below then treat the area as not yet filled in.
            if (string.IsNullOrEmpty(textBox.Text))
            {
            }
            else if (Module1.inttest(textBox.Text) == false)
            {
                // german only picks the language of the message; the return that follows is the
                // same for both.
                if (german)
                {
                    // ShowDialog with this form as owner keeps the warning in front of the wizard
                    // and waits until it is closed, so the return below runs only after the user
                    // has confirmed.
                    new Custom_MB("Bitte geben Sie einen gültigen Wert für die Start-/Endadresse ein (0-65535).", "Warnung", button.OK, german).ShowDialog(this);
                }
                else
                {
                    new Custom_MB("Please enter a valid start or end value (0-65535).", "Warning", button.OK, german).ShowDialog(this);
                }
                // Returning here keeps text that failed inttest away from the Convert.ToInt32
                // calls below.
                return;
            }
            else if (Convert.ToInt32(textBox.Text) > 65535 || Convert.ToInt32(textBox.Text) < 0)
            {
                if (german)
                {
                    new Custom_MB("Bitte geben Sie einen gültigen Wert für die Start-/Endadresse ein (0-65535).", "Warnung", button.OK, german).ShowDialog(this);
                }
                else
                {
                    new Custom_MB("Please enter a valid start or end value (0-65535).", "Warning", button.OK, german).ShowDialog(this);
                }
                return;
            }

            {
                // The array index is the data-area row, from 0 to 7. Row 0 is treated differently
                // below because its type list is offset by one against the other rows.
                int start_row = Array.IndexOf(arr_tb_start, textBox);
                // start_row is -1 when the sender is an end box, and the whole start path is then
                // skipped.
                if (start_row != -1)
                {
                    // Range checks run only when the end box holds a number other than "0". This
                    // means an end of 0 acts like "not set" while the start is being edited.
                    if (string.IsNullOrEmpty(arr_tb_end[start_row].Text))
                    {
                    }
                    else if (!(arr_tb_end[start_row].Text).Equals(@"0")
                        && Module1.inttest(arr_tb_end[start_row].Text)
                        && !(arr_tb_start[start_row].Text).Equals(""))
                    {
                        // Convert.ToInt32 on the start text does not repeat the inttest call. It
                        // relies on the start box having passed the checks above in this same
                        // call.
                        if (Convert.ToInt32(arr_tb_end[start_row].Text) < Convert.ToInt32(arr_tb_start[start_row].Text))
                        {
                            if (german)
                            {
                                // The message names no row; it always concerns the row of the box
                                // just edited.
                                new Custom_MB("Die Endadresse darf nicht kleiner als die Startadresse sein.", "Warnung", button.OK, german).ShowDialog(this);
                            }
                            else
                            {
                                new Custom_MB("End value is lower than the start value.", "Warning", button.OK, german).ShowDialog(this);
                            }
                            // Returning here means a reversed area gets only this warning, without
                            // the length or overlap checks.
                            return;
                        }
                        else if (Convert.ToInt32(arr_tb_end[start_row].Text) - Convert.ToInt32(arr_tb_start[start_row].Text) + 1 > 65537 &&
                            (start_row != 0 && arr_cb_type[start_row].SelectedIndex < (int)types.BI16 ||
                                  start_row == 0 && arr_cb_type[start_row].SelectedIndex < (int)types.Coils))
                        {
                            if (german)
                            {
                                // This message and the one for the 32766 limit share the same
                                // text, so the user is not shown the limit value.
                                new Custom_MB("Der Bereich ist zu lang.", "Warnung", button.OK, german).ShowDialog(this);
                            }
                            else
                            {
                                new Custom_MB("The area is too long.", "Warning", button.OK, german).ShowDialog(this);
                            }
                            return;
                        }
                        else if (Convert.ToInt32(arr_tb_end[start_row].Text) - Convert.ToInt32(arr_tb_start[start_row].Text) + 1 > 32766 &&
                            (start_row != 0 && arr_cb_type[start_row].SelectedIndex >= (int)types.BI16 ||
                                  start_row == 0 && arr_cb_type[start_row].SelectedIndex >= (int)types.Coils))
                        {
                            if (german)
                            {
                                new Custom_MB("Der Bereich ist zu lang.", "Warnung", button.OK, german).ShowDialog(this);
                            }
                            else
                            {
                                new Custom_MB("The area is too long.", "Warning", button.OK, german).ShowDialog(this);
                            }
                            return;
                        }

                        // Compares this row against every other row for overlapping address ranges
                        // and repeated data-block numbers. Row 0 is always compared. Other rows
                        // are skipped when their type index is 0.
                        other_row = 0;
                        // Rows are visited from 0 to 7, so when the edited row clashes with two
                        // others, the warning names the lower of them.
                        while (other_row < 8)
                        {
                            // The second half of the condition forces row 0 to be compared even
                            // when its type index is 0, because index 0 on row 0 is a real type
                            // and not "unused".
                            if ((start_row != other_row && arr_cb_type[other_row].SelectedIndex != 0) || (other_row == 0 && start_row != other_row))
                            {
                                // The three branches differ only in how the type indices are
                                // paired, and each runs the same overlap and data-block checks.
                                // db_source writes row 0's index plus one and the other rows'
                                // index unchanged, so row 0 at index 2 and the fourth row at index
                                // 3 both get datatype 3 and are compared.
                                if (start_row == 0)
                                {
                                    // When the edited row is row 0, its type index plus one is
                                    // compared with the other row's index. This aligns row 0's
                                    // shifted list with the lists of the other rows.
                                    if (arr_cb_type[start_row].SelectedIndex + 1 == arr_cb_type[other_row].SelectedIndex)
                                    {
                                        // The other row's range is used only if both its start and
                                        // end are filled in and numeric. The extra Equals("")
                                        // tests repeat the IsNullOrEmpty tests and do not change
                                        // the result.
                                        if (string.IsNullOrEmpty(arr_tb_end[other_row].Text) == false && string.IsNullOrEmpty(arr_tb_start[other_row].Text) == false && Module1.inttest(arr_tb_start[other_row].Text) && Module1.inttest(arr_tb_end[other_row].Text) && arr_tb_start[other_row].Text.Equals("") == false && arr_tb_end[other_row].Text.Equals("") == false)
                                        {
                                            // Two ranges are flagged as overlapping when the end
                                            // of the edited range falls inside [start, end] of the
                                            // other row, or when the edited range starts at or
                                            // before the other's end and ends after it. Example:
                                            // 10..20 against 15..30 is caught through the end
                                            // value 20, and 0..100 against 10..20 by the second
                                            // test.
                                            if (Convert.ToInt32(arr_tb_end[start_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) && Convert.ToInt32(arr_tb_end[start_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                            {
                                                if (german)
                                                {
                                                    new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (start_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                }
                                                else
                                                {
                                                    new Custom_MB("The values in line " + (start_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                }
                                                return;
                                            }
                                            else if (Convert.ToInt32(arr_tb_start[start_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) && Convert.ToInt32(arr_tb_end[start_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                            {
                                                if (german)
                                                {
                                                    new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (start_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                }
                                                else
                                                {
                                                    new Custom_MB("The values in line " + (start_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                }
                                                return;
                                            }
                                        }
                                    }

                                    // A repeated data-block number is checked for every compared
                                    // row, whatever the types are. Convert.ToInt32 here assumes
                                    // the data-block box holds digits. A block number of 0 is
                                    // never reported as a duplicate.
                                    if (string.IsNullOrEmpty(arr_tb_db[start_row].Text) == false)
                                    {
                                        // The zero test converts the text, so '0' and '00' both
                                        // skip the duplicate check, while the equality below
                                        // compares the raw strings.
                                        if (Convert.ToInt32(arr_tb_db[start_row].Text) != 0)
                                        {
                                            // The comparison is on the raw text, so "5" and "05"
                                            // count as different blocks.
                                            if ((arr_tb_db[start_row].Text).Equals((arr_tb_db[other_row].Text)))
                                            {
                                                if (german)
                                                {
                                                    new Custom_MB("Die Datenbausteine in den Datenbereichen " + (start_row + 1).ToString() + " und " + (other_row + 1).ToString() + " sind identisch.", "Warnung", button.OK, german).ShowDialog(this);
                                                }
                                                else
                                                {
                                                    new Custom_MB("The data blocks in line " + (start_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are identical.", "Warning", button.OK, german).ShowDialog(this);
                                                }
                                                return;
                                            }
                                        }
                                    }
                                }
                                else if (other_row == 0)
                                {
                                    // Here the edited row is not row 0, so the shift runs the
                                    // other way: the fifth row at index 4 pairs with row 0 at
                                    // index 3, and both are written as datatype 4.
                                    if (arr_cb_type[start_row].SelectedIndex == arr_cb_type[other_row].SelectedIndex + 1)
                                    {
                                        // Row 0's range takes part only when both its boxes are
                                        // filled. A row 0 with a start but no end is not compared
                                        // for overlap, though its block number still is.
                                        if (string.IsNullOrEmpty(arr_tb_end[other_row].Text) == false && string.IsNullOrEmpty(arr_tb_start[other_row].Text) == false && Module1.inttest(arr_tb_start[other_row].Text) && Module1.inttest(arr_tb_end[other_row].Text) && arr_tb_start[other_row].Text.Equals("") == false && arr_tb_end[other_row].Text.Equals("") == false)
                                        {
                                            // The edited row's end is converted without another
                                            // inttest because the condition before the loop
                                            // already required it to pass inttest.
                                            if (Convert.ToInt32(arr_tb_end[start_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) && Convert.ToInt32(arr_tb_end[start_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                            {
                                                if (german)
                                                {
                                                    new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (start_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                }
                                                else
                                                {
                                                    new Custom_MB("The values in line " + (start_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                }
                                                return;
                                            }
                                            else if (Convert.ToInt32(arr_tb_start[start_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) && Convert.ToInt32(arr_tb_end[start_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                            {
                                                if (german)
                                                {
                                                    new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (start_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                }
                                                else
                                                {
                                                    new Custom_MB("The values in line " + (start_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                }
                                                return;
                                            }
                                        }
                                    }

                                    if (string.IsNullOrEmpty(arr_tb_db[start_row].Text) == false)
                                    {
                                        // E.g. the edited fifth row and row 0 both holding block
                                        // 20 are reported as areas 5 and 1, even when their types
                                        // do not pair.
                                        if (Convert.ToInt32(arr_tb_db[start_row].Text) != 0)
                                        {
                                            if ((arr_tb_db[start_row].Text).Equals((arr_tb_db[other_row].Text)))
                                            {
                                                if (german)
                                                {
                                                    new Custom_MB("Die Datenbausteine in den Datenbereichen " + (start_row + 1).ToString() + " und " + (other_row + 1).ToString() + " sind identisch.", "Warnung", button.OK, german).ShowDialog(this);
                                                }
                                                else
                                                {
                                                    new Custom_MB("The data blocks in line " + (start_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are identical.", "Warning", button.OK, german).ShowDialog(this);
                                                }
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Two rows that are neither row 0 use the same type list, so
                                    // equal indices mean the same area type. Only rows of the same
                                    // type can overlap.
                                    if (arr_cb_type[start_row].SelectedIndex == arr_cb_type[other_row].SelectedIndex)
                                    {
                                        if (string.IsNullOrEmpty(arr_tb_end[other_row].Text) == false && string.IsNullOrEmpty(arr_tb_start[other_row].Text) == false && Module1.inttest(arr_tb_start[other_row].Text) && Module1.inttest(arr_tb_end[other_row].Text) && arr_tb_start[other_row].Text.Equals("") == false && arr_tb_end[other_row].Text.Equals("") == false)
                                        {
                                            // E.g. the edited sixth row at 5..15 against the third
                                            // row at 0..9 of the same type: 15 lies outside 0..9,
                                            // so this test fails, and the next one (5 <= 9 and 15
                                            // >= 0) reports areas 6 and 3.
                                            if (Convert.ToInt32(arr_tb_end[start_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) && Convert.ToInt32(arr_tb_end[start_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                            {
                                                if (german)
                                                {
                                                    new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (start_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                }
                                                else
                                                {
                                                    new Custom_MB("The values in line " + (start_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                }
                                                return;
                                            }
                                            else if (Convert.ToInt32(arr_tb_start[start_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) && Convert.ToInt32(arr_tb_end[start_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                            {
                                                if (german)
                                                {
                                                    new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (start_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                }
                                                else
                                                {
                                                    new Custom_MB("The values in line " + (start_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                }
                                                return;
                                            }
                                        }
                                    }

                                    // E.g. the fourth and seventh rows both set to block 10 are
                                    // reported as areas 4 and 7.
                                    if (string.IsNullOrEmpty(arr_tb_db[start_row].Text) == false)
                                    {
                                        if (Convert.ToInt32(arr_tb_db[start_row].Text) != 0)
                                        {
                                            if ((arr_tb_db[start_row].Text).Equals((arr_tb_db[other_row].Text)))
                                            {
                                                if (german)
                                                {
                                                    new Custom_MB("Die Datenbausteine in den Datenbereichen " + (start_row + 1).ToString() + " und " + (other_row + 1).ToString() + " sind identisch.", "Warnung", button.OK, german).ShowDialog(this);
                                                }
                                                else
                                                {
                                                    new Custom_MB("The data blocks in line " + (start_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are identical.", "Warning", button.OK, german).ShowDialog(this);
                                                }
                                                return;
                                            }
                                        }
                                    }
                                }
                            }

                            // The counter advances for skipped and compared rows alike; after row
                            // 7 the start path ends without a warning.
                            other_row = other_row + 1;
                        }
                    }
                }

                // The end-box path repeats the start-box rules for the same row. A change to
                // either box is therefore checked against reversed order, length limits, overlaps
                // and repeated blocks.
                int end_row = Array.IndexOf(arr_tb_end, textBox);
                // end_row is -1 for a start box, so after a start edit this block is skipped.
                if (end_row != -1)
                {
                    // Unlike the start path, an end of "0" is not exempt here. The start box is
                    // tested with inttest, but the end box's own text was already accepted at the
                    // top of the handler.
                    if (!string.IsNullOrEmpty(arr_tb_start[end_row].Text) &&
                        arr_tb_end[end_row].Text.Equals("") == false &&
                        Module1.inttest(arr_tb_start[end_row].Text))
                    {
                        // E.g. end 50 with start 80 is reported, and so is end 0 with start 5.
                        if (Convert.ToInt32(arr_tb_end[end_row].Text) < Convert.ToInt32(arr_tb_start[end_row].Text))
                        {
                            if (german)
                            {
                                new Custom_MB("Die Endadresse darf nicht kleiner als die Startadresse sein.", "Warnung", button.OK, german).ShowDialog(this);
                            }
                            else
                            {
                                new Custom_MB("End value is lower than the start value.", "Warning", button.OK, german).ShowDialog(this);
                            }
                            return;
                        }
                        else
                        {
                            // These use the same inclusive length rule and the same row 0 offset
                            // of the type split as the start-box checks. Any limit change has to
                            // be made in both places.
                            if (Convert.ToInt32(arr_tb_end[end_row].Text) - Convert.ToInt32(arr_tb_start[end_row].Text) + 1 > 65537 &&
                                      (end_row != 0 && arr_cb_type[end_row].SelectedIndex < (int)types.BI16 ||
                                        end_row == 0 && arr_cb_type[end_row].SelectedIndex < (int)types.Coils))
                            {
                                if (german == true)
                                {
                                    new Custom_MB("Der Bereich ist zu lang.", "Warnung", button.OK, german).ShowDialog(this);
                                }
                                else
                                {
                                    new Custom_MB("The area is too long.", "Warning", button.OK, german).ShowDialog(this);
                                }
                                return;
                            }
                            else if (Convert.ToInt32(arr_tb_end[end_row].Text) - Convert.ToInt32(arr_tb_start[end_row].Text) + 1 > 32766 &&
                                    (end_row != 0 && arr_cb_type[end_row].SelectedIndex >= (int)types.BI16 ||
                                    end_row == 0 && arr_cb_type[end_row].SelectedIndex >= (int)types.Coils))
                            {
                                if (german)
                                {
                                    new Custom_MB("Der Bereich ist zu lang.", "Warnung", button.OK, german).ShowDialog(this);
                                }
                                else
                                {
                                    new Custom_MB("The area is too long.", "Warning", button.OK, german).ShowDialog(this);
                                }
                                return;
                            }

                            // The counter is reset to 0 so the end loop always starts at row 0.
                            other_row = 0;
                            while (other_row < 8)
                            {
                                // This is the same row-selection rule as the start-box loop: row 0
                                // is always compared, and other rows are skipped when their type
                                // index is 0.
                                if ((end_row != other_row && arr_cb_type[other_row].SelectedIndex != 0) || (end_row != other_row && other_row == 0))
                                {
                                    // These are the same three cases as in the start loop, with
                                    // end_row as the edited row. A change to the pairing of types
                                    // or to the overlap tests has to be made in both loops to keep
                                    // start and end edits consistent.
                                    if (end_row == 0)
                                    {
                                        // Row 0 at index 1 pairs with another row at index 2,
                                        // since db_source writes datatype 2 for both.
                                        if (arr_cb_type[end_row].SelectedIndex + 1 == arr_cb_type[other_row].SelectedIndex)
                                        {
                                            // As on the start path, the other row takes part only
                                            // with both boxes filled and passing inttest. The
                                            // edited row's start passed inttest in the condition
                                            // before the loop.
                                            if (!string.IsNullOrEmpty(arr_tb_end[other_row].Text) &&
                                                    !string.IsNullOrEmpty(arr_tb_start[other_row].Text) &&
                                                    Module1.inttest(arr_tb_start[other_row].Text) &&
                                                    Module1.inttest(arr_tb_end[other_row].Text) &&
                                                    arr_tb_start[other_row].Text.Equals("") == false &&
                                                    arr_tb_end[other_row].Text.Equals("") == false)
                                            {
                                                // The end just typed is tested first: an end of 25
                                                // inside another row's 20..30 is reported at once.
                                                if (Convert.ToInt32(arr_tb_end[end_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) &&
                                                        Convert.ToInt32(arr_tb_end[end_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (end_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + (end_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    return;
                                                }
                                                else if (Convert.ToInt32(arr_tb_start[end_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) &&
                                                    Convert.ToInt32(arr_tb_end[end_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (end_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + (end_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }

                                                    return;
                                                }
                                            }
                                        }

                                        // Editing the end also checks the row's block number, so a
                                        // block repeated earlier is reported at the next end edit
                                        // once the row has a start.
                                        if (string.IsNullOrEmpty(arr_tb_db[end_row].Text) == false)
                                        {
                                            if (Convert.ToInt32(arr_tb_db[end_row].Text) != 0)
                                            {
                                                // Equal block text in row 0 and another row is
                                                // reported whichever of the two is edited, since
                                                // every path compares in both directions.
                                                if ((arr_tb_db[end_row].Text).Equals((arr_tb_db[other_row].Text)))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Die Datenbausteine in den Datenbereichen " + (end_row + 1).ToString() + " und " + (other_row + 1).ToString() + " sind identisch.", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The data blocks in line " + (end_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are identical.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    else if (other_row == 0)
                                    {
                                        // The edited row must be one index above row 0: the third
                                        // row at index 3 pairs with row 0 at index 2.
                                        if (arr_cb_type[end_row].SelectedIndex == arr_cb_type[other_row].SelectedIndex + 1)
                                        {
                                            if (!string.IsNullOrEmpty(arr_tb_end[other_row].Text) &&
                                                    !string.IsNullOrEmpty(arr_tb_start[other_row].Text) &&
                                                    Module1.inttest(arr_tb_start[other_row].Text) &&
                                                    Module1.inttest(arr_tb_end[other_row].Text) &&
                                                    arr_tb_start[other_row].Text.Equals("") == false &&
                                                    arr_tb_end[other_row].Text.Equals("") == false)
                                            {
                                                // E.g. the fourth row edited to 0..30 against row
                                                // 0's 20..25: end 30 lies past 25, so this test
                                                // fails and the next one reports areas 4 and 1.
                                                if (Convert.ToInt32(arr_tb_end[end_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) &&
                                                        Convert.ToInt32(arr_tb_end[end_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (end_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + (end_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    return;
                                                }
                                                else if (Convert.ToInt32(arr_tb_start[end_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) &&
                                                    Convert.ToInt32(arr_tb_end[end_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (end_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + (end_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }

                                                    return;
                                                }
                                            }
                                        }

                                        if (string.IsNullOrEmpty(arr_tb_db[end_row].Text) == false)
                                        {
                                            if (Convert.ToInt32(arr_tb_db[end_row].Text) != 0)
                                            {
                                                if ((arr_tb_db[end_row].Text).Equals((arr_tb_db[other_row].Text)))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Die Datenbausteine in den Datenbereichen " + (end_row + 1).ToString() + " und " + (other_row + 1).ToString() + " sind identisch.", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The data blocks in line " + (end_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are identical.", "Warning", button.OK, german).ShowDialog(this);
                                                    }

                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Rows other than 0 share one type list, so only equal
                                        // indices pair: the third row at index 4 is compared with
                                        // the eighth at index 4, but not with one at index 5.
                                        if (arr_cb_type[end_row].SelectedIndex == arr_cb_type[other_row].SelectedIndex)
                                        {
                                            if (string.IsNullOrEmpty(arr_tb_end[other_row].Text) == false && string.IsNullOrEmpty(arr_tb_start[other_row].Text) == false && Module1.inttest(arr_tb_start[other_row].Text) && Module1.inttest(arr_tb_end[other_row].Text) && arr_tb_start[other_row].Text.Equals("") == false && arr_tb_end[other_row].Text.Equals("") == false)
                                            {
                                                // E.g. the edited third row at 100..120 against the
                                                // sixth at 110..200 of the same type: end 120 lies
                                                // within 110..200, and areas 3 and 6 are reported.
                                                if (Convert.ToInt32(arr_tb_end[end_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) &&
                                                        Convert.ToInt32(arr_tb_end[end_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (end_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + (end_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    return;
                                                }
                                                else if (Convert.ToInt32(arr_tb_start[end_row].Text) <= Convert.ToInt32(arr_tb_end[other_row].Text) &&
                                                    Convert.ToInt32(arr_tb_end[end_row].Text) >= Convert.ToInt32(arr_tb_start[other_row].Text))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Überlappende Wertebereiche in den Datenbereichen " + (end_row + 1).ToString() + " und " + (other_row + 1).ToString() + ".", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The values in line " + (end_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are overlapping.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    return;
                                                }
                                            }
                                        }

                                        if (string.IsNullOrEmpty(arr_tb_db[end_row].Text) == false)
                                        {
                                            if (Convert.ToInt32(arr_tb_db[end_row].Text) != 0)
                                            {
                                                // E.g. editing the end of the second row while the
                                                // seventh holds the same block 15 reports areas 2
                                                // and 7, provided no overlap was found first.
                                                if ((arr_tb_db[end_row].Text).Equals((arr_tb_db[other_row].Text)))
                                                {
                                                    if (german)
                                                    {
                                                        new Custom_MB("Die Datenbausteine in den Datenbereichen " + (end_row + 1).ToString() + " und " + (other_row + 1).ToString() + " sind identisch.", "Warnung", button.OK, german).ShowDialog(this);
                                                    }
                                                    else
                                                    {
                                                        new Custom_MB("The data blocks in line " + (end_row + 1).ToString() + " and line " + (other_row + 1).ToString() + " are identical.", "Warning", button.OK, german).ShowDialog(this);
                                                    }
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }

                                // After row 7, the end path finishes without a warning and leaves
                                // the texts as typed.
                                other_row = other_row + 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for the data-block list. For products 1 and 3, clicking a selected item
        /// also selects every row whose eleventh column, SubItems[10], matches the clicked row, so
        /// related rows are picked as one group.
        /// </summary>
        private void lv_DB_MouseClick(object sender, MouseEventArgs e)
        {
            // x walks every row of lv_DB; db_index receives the clicked row's group key, which is
            // the al_db index that list_db writes as the last column.
            int x;
            string db_index = null;

            // For other products only single selection is allowed.
            if (selected_product == (int)object_type.PN_RED || selected_product == (int)object_type.CP_RED)
            {
                // MultiSelect is set on each click, so a product change takes effect at the next
                // click in the list.
                lv_DB.MultiSelect = true;

                // The grouped selection runs only when the OS major version is 6 or higher. On
                // older systems, multi-select is switched on but no grouping takes place.
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    // With HideSelection false, the grouped rows stay highlighted after the list
                    // loses focus, e.g. when the user moves to a button.
                    lv_DB.HideSelection = false;
                    // first_lock is held true while selections are changed in code and released at
                    // the end. This lets other handlers tell these changes apart from user input.
                    // It has to be reset on every path that follows, which is why it is set to
                    // false after the empty-selection handling.
                    first_lock = true;

                    // FocusedItem is used without a null check. This relies on a mouse click
                    // inside the list always leaving an item focused.
                    if (lv_DB.FocusedItem.Selected)
                    {
                        // The group key is read before the selection is cleared, since clearing
                        // changes which items are selected but leaves the focused item's text
                        // unchanged.
                        db_index = lv_DB.FocusedItem.SubItems[10].Text;
                        // Clearing both collections makes the loop build the selection from
                        // nothing, so rows of a group picked earlier do not stay selected.
                        lv_DB.SelectedItems.Clear();
                        lv_DB.SelectedIndices.Clear();

                        // E.g. a PN red DB with red_type 3 gets four rows with the same key, such
                        // as 2; clicking any of them selects all four and nothing else.
                        for (x = 0; x < lv_DB.Items.Count; x++)
                        {
                            // Keys are compared as text; list_db writes them with ToString, so the
                            // rows of one al_db entry carry identical strings.
                            if ((lv_DB.Items[x].SubItems[10].Text).Equals((db_index)))
                            {
                                // The Contains test avoids adding an index twice. The else branch
                                // removes rows that do not match the key, so afterwards exactly
                                // the matching rows are selected.
                                if (lv_DB.SelectedIndices.Contains(x) == false)
                                {
                                    lv_DB.SelectedIndices.Add(x);
                                }
                            }
                            else if (lv_DB.SelectedIndices.Contains(x))
                            {
                                lv_DB.SelectedIndices.Remove(x);
                            }
                        }
                    }

                    // If nothing ended up selected, the selection is hidden and focus is taken
                    // from the form, so no stale highlight remains in the list.
                    if (lv_DB.SelectedItems.Count == 0)
                    {
                        lv_DB.SelectedItems.Clear();
                        lv_DB.SelectedIndices.Clear();
                        lv_DB.HideSelection = true;
                        ActiveControl = null;
                    }
                    first_lock = false;
                }
            }
            else
            {
                // The other products keep single selection, and they list only one row per DB.
                lv_DB.MultiSelect = false;
            }
        }
    }
}
