/*
 * Copies the twenty slider readings on the calibration form into every row of one six-row group
 * and sends them out through CmdsOut as CALVAL entries. The combo box index picks the group:
 * indexes 0 to 5 fill rows "0" to "5", 6 to 11 fill rows "6" to "B", and 12 to 17 fill rows "C" to
 * "H". Each row gets the same twenty values, keyed "0" to "9" then "A" to "J", and each value is
 * formatted as upper-case hexadecimal. Every group is wrapped by a CmdsOut.Start call and a
 * CmdsOut.Done call with the same "0170" argument, so CVAL calls only happen between that pair.
 * Nothing is read back or changed on the form.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace SELDAVO
{
    public partial class Calibration : Form
    {
		/// <summary>
		/// Click handler that copies the current slider positions into all six rows of the selected
		/// band's group, not just the selected row. Selecting index 8, for example, writes rows
		/// "6", "7", "8", "9", "A" and "B", which is 6 × 20 = 120 CVAL calls between one Start and
		/// one Done. Any index outside 0 to 17, including -1 when nothing is selected, matches no
		/// branch, so no Start, CVAL or Done call is made at all.
		/// </summary>
		private void btnCopyOutputLevels_Click(object sender, EventArgs e)
		{
			// Scratch holder for one slider value at a time; it is overwritten before each CVAL
			// call and carries nothing from one call to the next, so the later blocks that pass
			// Value directly send exactly the same text.
			int i;
			// First group: band indexes 0 through 5 inclusive. The three ranges 0–5, 6–11 and
			// 12–17 do not overlap, so at most one group is sent per click.
			if (0 <= cboBand.SelectedIndex && 5 >= cboBand.SelectedIndex) {
				// Opens the batch. Every CVAL call in this group sits between this Start and the
				// Done at the end of the branch, and both use "0170". A CVAL call added here must
				// stay inside that pair.
				CmdsOut.Start("0170", "CALVAL");
				// Column order is fixed across every row. sldr100dBm goes to "0", then each slider
				// down in steps of 5 goes to the next key up to sldr45dBm at "B". The two 40
				// sliders take "C" and "D", and sldr35dBm to sldr10dBm take "E" to "J". That makes
				// 19 distinct labels plus the second 40 slider, for 20 columns.
				i = sldr100dBm.Value;
				// ToString("X") gives upper-case hex with no padding or prefix, so the text length
				// varies with the value. A value of 10 is sent as "A", 255 as "FF" and 256 as
				// "100". A negative value would come out as eight two's-complement digits.
				CmdsOut.CVAL("0", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("0", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("0", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("0", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("0", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("0", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("0", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("0", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("0", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("0", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("0", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("0", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("0", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("0", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("0", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("0", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("0", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("0", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("0", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				// Column "J" is the last of the twenty keys. The keys run 0–9 and then A–J, so the
				// letters continue past F and are not hexadecimal digits, unlike the value
				// argument.
				CmdsOut.CVAL("0", "J", i.ToString("X"));

				// Row "1" gets the identical twenty values in the identical column order. The rows
				// in a group differ only in their first argument, so changing one slider's column
				// here without changing the other rows would make the rows inconsistent.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("1", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("1", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("1", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("1", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("1", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("1", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("1", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("1", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("1", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("1", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("1", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("1", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("1", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("1", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("1", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("1", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("1", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("1", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("1", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("1", "J", i.ToString("X"));

				// Row "2": same twenty readings again. Each row re-reads the slider Value rather
				// than reusing an earlier read.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("2", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("2", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("2", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("2", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("2", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("2", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("2", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("2", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("2", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("2", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("2", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("2", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("2", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("2", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("2", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("2", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("2", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("2", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("2", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("2", "J", i.ToString("X"));

				// Row "3" of the first group, same column mapping.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("3", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("3", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("3", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("3", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("3", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("3", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("3", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("3", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("3", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("3", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("3", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("3", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("3", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("3", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("3", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("3", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("3", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("3", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("3", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("3", "J", i.ToString("X"));

				// Row "4" of the first group, same column mapping.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("4", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("4", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("4", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("4", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("4", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("4", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("4", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("4", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("4", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("4", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("4", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("4", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("4", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("4", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("4", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("4", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("4", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("4", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("4", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("4", "J", i.ToString("X"));

				// Row "5" is the last row for indexes 0 to 5. The row key equals the band index
				// written as 0–9 then A–H, so each index in the group has a matching row.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("5", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("5", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("5", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("5", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("5", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("5", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("5", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("5", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("5", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("5", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("5", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("5", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("5", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("5", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("5", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("5", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("5", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("5", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("5", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("5", "J", i.ToString("X"));

				// Closes the first group's batch with the same "0170" used by its Start. It runs
				// only after all 6 × 20 = 120 CVAL calls of this branch.
				CmdsOut.Done("0170");
			}
			else if (6 <= cboBand.SelectedIndex && 11 >= cboBand.SelectedIndex) {
				// Second group, for band indexes 6 through 11, is bracketed by its own Start and
				// Done. The second and third groups are never sent in the same click.
				CmdsOut.Start("0170", "CALVAL");
				// Row "6" is the first row of this group. With index 6 selected, rows "6" to "B"
				// all get these values, not only row "6".
				i = sldr100dBm.Value;
				CmdsOut.CVAL("6", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("6", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("6", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("6", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("6", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("6", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("6", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("6", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("6", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("6", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("6", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("6", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("6", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("6", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("6", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("6", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("6", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("6", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("6", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("6", "J", i.ToString("X"));

				// Row "7", same twenty values and column keys.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("7", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("7", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("7", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("7", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("7", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("7", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("7", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("7", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("7", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("7", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("7", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("7", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("7", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("7", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("7", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("7", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("7", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("7", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("7", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("7", "J", i.ToString("X"));

				// Row "8", same twenty values and column keys.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("8", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("8", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("8", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("8", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("8", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("8", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("8", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("8", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("8", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("8", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("8", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("8", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("8", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("8", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("8", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("8", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("8", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("8", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("8", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("8", "J", i.ToString("X"));

				// Row "9", same twenty values and column keys.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("9", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("9", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("9", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("9", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("9", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("9", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("9", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("9", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("9", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("9", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("9", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("9", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("9", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("9", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("9", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("9", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("9", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("9", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("9", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("9", "J", i.ToString("X"));

				// Row "A" corresponds to band index 10. Row keys past 9 use letters in order: 10
				// is A, 11 is B, and so on up to 17 as H.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("A", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("A", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("A", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("A", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("A", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("A", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("A", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("A", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("A", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("A", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("A", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("A", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("A", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("A", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("A", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("A", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("A", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("A", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("A", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("A", "J", i.ToString("X"));

				// Row "B", for index 11, is the last row of the second group.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("B", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("B", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("B", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("B", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("B", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("B", "5", i.ToString("X"));
				i = sldr70dBm.Value;
				CmdsOut.CVAL("B", "6", i.ToString("X"));
				i = sldr65dBm.Value;
				CmdsOut.CVAL("B", "7", i.ToString("X"));
				i = sldr60dBm.Value;
				CmdsOut.CVAL("B", "8", i.ToString("X"));
				i = sldr55dBm.Value;
				CmdsOut.CVAL("B", "9", i.ToString("X"));
				i = sldr50dBm.Value;
				CmdsOut.CVAL("B", "A", i.ToString("X"));
				i = sldr45dBm.Value;
				CmdsOut.CVAL("B", "B", i.ToString("X"));
				i = sldr40dBm_1.Value;
				CmdsOut.CVAL("B", "C", i.ToString("X"));
				i = sldr40dBm_2.Value;
				CmdsOut.CVAL("B", "D", i.ToString("X"));
				i = sldr35dBm.Value;
				CmdsOut.CVAL("B", "E", i.ToString("X"));
				i = sldr30dBm.Value;
				CmdsOut.CVAL("B", "F", i.ToString("X"));
				i = sldr25dBm.Value;
				CmdsOut.CVAL("B", "G", i.ToString("X"));
				i = sldr20dBm.Value;
				CmdsOut.CVAL("B", "H", i.ToString("X"));
				i = sldr15dBm.Value;
				CmdsOut.CVAL("B", "I", i.ToString("X"));
				i = sldr10dBm.Value;
				CmdsOut.CVAL("B", "J", i.ToString("X"));
				// Ends the second group's batch. It is reached only after row "B" column "J" has
				// been sent.
				CmdsOut.Done("0170");
			}
			// Third group: band indexes 12 to 17. This test is a separate if rather than part of
			// the else-if chain. Because its range is disjoint from 0–11, it still runs only when
			// neither earlier branch did.
			if (12 <= cboBand.SelectedIndex && 17 >= cboBand.SelectedIndex) {
				// Opens the third group's batch with the same "0170" and "CALVAL" arguments as the
				// other two groups.
				CmdsOut.Start("0170", "CALVAL");
				// Rows "C" to "H" receive the same slider set. The first six columns of row "C" go
				// through the scratch variable, and the rest read Value inline. Both forms produce
				// the same string.
				i = sldr100dBm.Value;
				CmdsOut.CVAL("C", "0", i.ToString("X"));
				i = sldr95dBm.Value;
				CmdsOut.CVAL("C", "1", i.ToString("X"));
				i = sldr90dBm.Value;
				CmdsOut.CVAL("C", "2", i.ToString("X"));
				i = sldr85dBm.Value;
				CmdsOut.CVAL("C", "3", i.ToString("X"));
				i = sldr80dBm.Value;
				CmdsOut.CVAL("C", "4", i.ToString("X"));
				i = sldr75dBm.Value;
				CmdsOut.CVAL("C", "5", i.ToString("X"));
				// From here, each slider's Value is formatted directly in the call. The
				// column-to-slider mapping is unchanged, for example sldr70dBm at "6" and
				// sldr40dBm_2 at "D".
				CmdsOut.CVAL("C", "6", sldr70dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "7", sldr65dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "8", sldr60dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "9", sldr55dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "A", sldr50dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "B", sldr45dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "C", sldr40dBm_1.Value.ToString("X"));
				CmdsOut.CVAL("C", "D", sldr40dBm_2.Value.ToString("X"));
				CmdsOut.CVAL("C", "E", sldr35dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "F", sldr30dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "G", sldr25dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "H", sldr20dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "I", sldr15dBm.Value.ToString("X"));
				CmdsOut.CVAL("C", "J", sldr10dBm.Value.ToString("X"));

				// Row "D", for index 13, gets the same twenty values in the same order as every
				// other row.
				CmdsOut.CVAL("D", "0", sldr100dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "1", sldr95dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "2", sldr90dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "3", sldr85dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "4", sldr80dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "5", sldr75dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "6", sldr70dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "7", sldr65dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "8", sldr60dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "9", sldr55dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "A", sldr50dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "B", sldr45dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "C", sldr40dBm_1.Value.ToString("X"));
				CmdsOut.CVAL("D", "D", sldr40dBm_2.Value.ToString("X"));
				CmdsOut.CVAL("D", "E", sldr35dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "F", sldr30dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "G", sldr25dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "H", sldr20dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "I", sldr15dBm.Value.ToString("X"));
				CmdsOut.CVAL("D", "J", sldr10dBm.Value.ToString("X"));

				// Row "E", for index 14, has the same column keys "0" to "J".
				CmdsOut.CVAL("E", "0", sldr100dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "1", sldr95dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "2", sldr90dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "3", sldr85dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "4", sldr80dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "5", sldr75dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "6", sldr70dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "7", sldr65dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "8", sldr60dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "9", sldr55dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "A", sldr50dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "B", sldr45dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "C", sldr40dBm_1.Value.ToString("X"));
				CmdsOut.CVAL("E", "D", sldr40dBm_2.Value.ToString("X"));
				CmdsOut.CVAL("E", "E", sldr35dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "F", sldr30dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "G", sldr25dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "H", sldr20dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "I", sldr15dBm.Value.ToString("X"));
				CmdsOut.CVAL("E", "J", sldr10dBm.Value.ToString("X"));

				// Row "F", for index 15. Here the row key "F" and the column key "F" coincide only
				// by letter; the column "F" entry is still sldr30dBm.
				CmdsOut.CVAL("F", "0", sldr100dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "1", sldr95dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "2", sldr90dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "3", sldr85dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "4", sldr80dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "5", sldr75dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "6", sldr70dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "7", sldr65dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "8", sldr60dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "9", sldr55dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "A", sldr50dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "B", sldr45dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "C", sldr40dBm_1.Value.ToString("X"));
				CmdsOut.CVAL("F", "D", sldr40dBm_2.Value.ToString("X"));
				CmdsOut.CVAL("F", "E", sldr35dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "F", sldr30dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "G", sldr25dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "H", sldr20dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "I", sldr15dBm.Value.ToString("X"));
				CmdsOut.CVAL("F", "J", sldr10dBm.Value.ToString("X"));

				// Row "G", for index 16, goes past hexadecimal; the row keys continue the 0–9, A–H
				// sequence rather than hex digits.
				CmdsOut.CVAL("G", "0", sldr100dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "1", sldr95dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "2", sldr90dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "3", sldr85dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "4", sldr80dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "5", sldr75dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "6", sldr70dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "7", sldr65dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "8", sldr60dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "9", sldr55dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "A", sldr50dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "B", sldr45dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "C", sldr40dBm_1.Value.ToString("X"));
				CmdsOut.CVAL("G", "D", sldr40dBm_2.Value.ToString("X"));
				CmdsOut.CVAL("G", "E", sldr35dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "F", sldr30dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "G", sldr25dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "H", sldr20dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "I", sldr15dBm.Value.ToString("X"));
				CmdsOut.CVAL("G", "J", sldr10dBm.Value.ToString("X"));

				// Row "H", for index 17, is the highest row key sent by this handler. Its last
				// entry, column "J", holds sldr10dBm.
				CmdsOut.CVAL("H", "0", sldr100dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "1", sldr95dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "2", sldr90dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "3", sldr85dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "4", sldr80dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "5", sldr75dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "6", sldr70dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "7", sldr65dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "8", sldr60dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "9", sldr55dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "A", sldr50dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "B", sldr45dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "C", sldr40dBm_1.Value.ToString("X"));
				CmdsOut.CVAL("H", "D", sldr40dBm_2.Value.ToString("X"));
				CmdsOut.CVAL("H", "E", sldr35dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "F", sldr30dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "G", sldr25dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "H", sldr20dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "I", sldr15dBm.Value.ToString("X"));
				CmdsOut.CVAL("H", "J", sldr10dBm.Value.ToString("X"));
				// Closes the third group's batch after all six rows, "C" to "H", have each
				// received their twenty values.
				CmdsOut.Done("0170");
			}
		}
	}
}
