/*
 * Tests the combo box helpers through LComboBoxHelper. Each helper fills a real ComboBox, and its
 * items are read back as labels and values. Selection by value is then set and read. Further tests
 * cover refilling, a null box and values missing from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calbelia.Pen.Utils.Tests
{
	public class ComboBoxHelperTests
	{
		/// <summary>
		/// Maps a helper name to a new helper on the given box. Any unlisted name, such as
		/// PowerOff, gives LPowerOffHelper, and a null box is passed through.
		/// </summary>
		static LComboBoxHelper Create(string helper, ComboBox box)
		{
			switch (helper)
			{
				case "Activity": return new LActivityHelper(ref box);
				case "CharSetLang": return new LCharSetLangHelper(ref box);
				case "Application": return new LApplicationHelper(ref box);
				case "Quality": return new LQualityHelper(ref box);
				case "AtDownload": return new LAtDownloadHelper(ref box);
				default: return new LPowerOffHelper(ref box);
			}
		}

		// Each row: helper, values in the order given (the last one has no case), expected labels.
		public static IEnumerable<object[]> Choices()
		{
			// Values are out of numeric order, so matching them proves Fill keeps input order and
			// does not sort.
			yield return new object[] { "Activity", new uint[] { 0xBF, 0x08, 0x00, 0x10, 0x01, 0x02, 0x04, 0x20, 0x80 }, new[] { "Any", "Calendar", "None", "Post-it® Note", "E-mail", "Note", "To-do", "Custom", "" } };
			yield return new object[] { "CharSetLang", new uint[] { 0x40, 0x00, 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x03 }, new[] { "Spanish", "None", "Dutch", "English", "French", "German", "Italian", "Portuguese", "" } };
			yield return new object[] { "Application", new uint[] { 3, 0, 2, 1 }, new[] { "Lotus Notes", "None", "Microsoft Outlook", "" } };
			// 100 is none of 0, 72, 150 or 300, so it falls through the switch with string.Empty.
			yield return new object[] { "Quality", new uint[] { 300, 150, 72, 0, 100 }, new[] { "Best (300 dpi)", "Fax (150 dpi)", "Web (72 dpi)", "Ask me", "" } };
			yield return new object[] { "AtDownload", new uint[] { 1, 0, 2 }, new[] { "Move the documents", "Copy the documents", "" } };
			yield return new object[] { "PowerOff", new uint[] { 3600, 0, 1800, 60 }, new[] { "After 60 minutes", "Never", "After 30 minutes", "" } };
		}

		[Theory]
		[MemberData(nameof(Choices))]
		public void FillListsTheLabelsInOrderAndSelectsByValue(string helper, uint[] values, string[] labels)
		{
			ComboBox box = new ComboBox();
			LComboBoxHelper combo = Create(helper, box);

			combo.Fill(values);

			// ToString gives each item's label and Value its number. Both must match the inputs
			// position by position.
			Assert.Equal(labels, box.Items.Cast<LComboBoxItem>().Select(item => item.ToString()).ToArray());
			Assert.Equal(values, box.Items.Cast<LComboBoxItem>().Select(item => item.Value).ToArray());
			combo.SetSelectedValue(values[1]);
			Assert.Equal(values[1], combo.GetSelectedValue());
		}

		[Fact]
		public void ActivityAndCharSetFillReplaceTheList()
		{
			ComboBox box = new ComboBox();
			LActivityHelper activities = new LActivityHelper(ref box);
			activities.Fill(new uint[] { 0x01, 0x02 });
			// Two fills leave one item, so this helper's Fill clears before adding.
			activities.Fill(new uint[] { 0x04 });
			Assert.Equal(1, box.Items.Count);

			// A second helper on the same box, given an empty array, must empty it too.
			new LCharSetLangHelper(ref box).Fill(new uint[0]);
			Assert.Empty(box.Items);
		}

		[Theory]
		[InlineData("Activity")]
		[InlineData("CharSetLang")]
		[InlineData("Application")]
		[InlineData("Quality")]
		[InlineData("AtDownload")]
		[InlineData("PowerOff")]
		public void NullComboBoxDoesNothing(string helper)
		{
			// With a null box, every call returns quietly and the selection reads 0.
			LComboBoxHelper combo = Create(helper, null);

			combo.Fill(new uint[] { 0 });
			combo.SetSelectedValue(0);
			combo.SetNoSelectedValue();
			Assert.Equal(0u, combo.GetSelectedValue());
		}

		[Fact]
		public void UnknownValueKeepsTheSelectionAndNoSelectionGivesZero()
		{
			ComboBox box = new ComboBox();
			LQualityHelper quality = new LQualityHelper(ref box);
			quality.Fill(new uint[] { 0, 72 });
			Assert.Equal(0u, quality.GetSelectedValue());
			quality.SetSelectedValue(72);

			// 300 was never filled, so the selection stays on 72.
			quality.SetSelectedValue(300);
			Assert.Equal(72u, quality.GetSelectedValue());

			// With nothing selected, the value read is 0.
			quality.SetNoSelectedValue();
			Assert.Equal(0u, quality.GetSelectedValue());
		}
	}
}
