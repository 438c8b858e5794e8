/*
 * Checks the help form through its first child control, a text box: the English guide on opening,
 * the switch to Polish and back, clearing of the selection, and filling the form on resize.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace FenviLio
{
    public class HelpFormTests
    {
        [Fact]
        public void OpeningShowsTheEnglishGuideReadOnlyAndUnselected()
        {
            using (var form = new HelpForm())
            {
                var box = (TextBox)form.Controls[0];
                Assert.Equal("Help – FenviLio", form.Text);
                Assert.StartsWith("FenviLio – quick guide", box.Text);
                Assert.True(box.ReadOnly);
                Assert.False(box.TabStop);

                // Selecting before showing lets the asserts below prove that showing clears the
                // selection and leaves no control focused.
                box.Select(3, 5);
                form.Show();
                // Processes pending window messages so work triggered by showing the form finishes
                // before the asserts.
                Application.DoEvents();
                Assert.Equal(0, box.SelectionStart);
                Assert.Equal(0, box.SelectionLength);
                Assert.Null(form.ActiveControl);

                form.ClientSize = new Size(300, 200);
                // After resizing to 300 by 200, the box must match the client area.
                Assert.Equal(form.ClientSize, box.Size);
            }
        }

        [Fact]
        public void SetLanguageSwitchesTitleAndGuideAndClearsTheSelection()
        {
            using (var form = new HelpForm())
            {
                var box = (TextBox)form.Controls[0];
                // A fresh selection before each switch checks that both directions reset it.
                box.Select(3, 5);
                form.SetLanguage(true);
                Assert.Equal("Pomoc – FenviLio", form.Text);
                Assert.StartsWith("FenviLio – instrukcja", box.Text);
                Assert.Equal(0, box.SelectionStart);
                Assert.Equal(0, box.SelectionLength);

                box.Select(3, 5);
                form.SetLanguage(false);
                Assert.Equal("Help – FenviLio", form.Text);
                Assert.StartsWith("FenviLio – quick guide", box.Text);
                Assert.Equal(0, box.SelectionStart);
                Assert.Equal(0, box.SelectionLength);
            }
        }
    }
}
