using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Multicolor2Char.Tests {
    public class MainFormTests {
        static T Field<T>(object owner, string name) {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void StartFillsAndPresetsTheViewerCombosInTheirColors() {
            using (MainForm form = new MainForm()) {
                string[] names = { "cboD021", "cboD022", "cboD023", "cboD8xx", "cboBorder" };
                int[] counts = { 16, 16, 16, 8, 16 };
                int[] presets = { 0, 6, 14, 1, 0 };
                for (int i = 0; i < names.Length; i++) {
                    ComboBox combo = Field<ComboBox>(form, names[i]);
                    Assert.Equal(counts[i], combo.Items.Count);
                    Assert.Equal(presets[i], combo.SelectedIndex);
                    Assert.Equal(MulticolorHelper.getColorValue(presets[i]), combo.BackColor);
                }
            }
        }
    }
}
