/*
 * Drives the conversion UI: it loads a bitmap through the shared MulticolorHelper, lets the user
 * reorder its four colors, and writes the tilemap, the charset or a viewer program built from
 * them. A successful load must come first, because only it enables the save buttons and the color
 * list. After that, the list items' background colors are the color order; each charset or viewer
 * save copies them back into ColorList and reruns CreateTiles before reading results. The five
 * owner-drawn combo boxes hold only palette indexes, painted through
 * MulticolorHelper.getColorValue and written as bytes by getViewer. A cancelled save dialog leaves
 * the file name empty, so nothing is written.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Multicolor2Char {
    public partial class MainForm : Form {
        /// <summary>
        /// The single helper holds the loaded bitmap, its color list and the tile results; every
        /// handler reads or rebuilds this shared state.
        /// </summary>
        MulticolorHelper multicolorHelper = new MulticolorHelper();

        public MainForm() {
            InitializeComponent();

            // Sixteen blank items per box (indexes 0–15) and eight for cboD8xx; items carry no
            // text because cboDrawItem paints each one as a solid palette color chosen by its
            // index.
            for (int i = 0; i <= 15; i++) {
                this.cboD021.Items.Add("");
                this.cboD022.Items.Add("");
                this.cboD023.Items.Add("");
                this.cboBorder.Items.Add("");
            }
            for (int i = 0; i <= 7; i++)
                this.cboD8xx.Items.Add("");
            // These assignments raise cboSelectedIndexChanged, so each box starts with its back
            // color already set to its default entry.
            this.cboBorder.SelectedIndex = 0;
            this.cboD021.SelectedIndex = 0;
            this.cboD022.SelectedIndex = 6;
            this.cboD023.SelectedIndex = 14;
            this.cboD8xx.SelectedIndex = 1;
        }

        private void btnLoadAndCheck_Click(object sender, EventArgs e) {

            string message = multicolorHelper.LoadImage(this.txtFilename.Text);
            if (message.Length > 0) {
                // The last picture's tiles no longer match the loaded bitmap, so nothing is saved.
                UnDisableControls(false);
                MessageBox.Show(message);
            } else {
                // Pads the list to four entries with YellowGreen, e.g. two found colors get two
                // fillers; with four or more colors the loop body never runs.
                int lst_count = multicolorHelper.ColorList.Count;
                for (int i = 0; i < (4 - lst_count); i++) {
                    multicolorHelper.ColorList.Add(Color.YellowGreen);
                }

                //Set colors in ListView
                int count = 0;
                this.listView1.Items.Clear();
                foreach (Color c in multicolorHelper.ColorList) {
                    // Text, back color and Tag are set by position; the back colors are what later
                    // saves read as the color order.
                    listView1.Items.Add("Color " + count.ToString());
                    this.listView1.Items[count].BackColor = c;
                    this.listView1.Items[count].Tag = count.ToString();
                    // Dark colors get white text: a color of (20,30,30) sums to 80, below 90, so
                    // its label is white.
                    if ((c.B + c.R + c.G) < 90) {
                        this.listView1.Items[count].ForeColor = Color.White;
                    } else {
                        this.listView1.Items[count].ForeColor = Color.Black;
                    }
                    count++;
                }


                int tiles = multicolorHelper.CreateTiles();
  
                // A tile count above 256 leaves every save disabled, but the picture and colors
                // stay shown.
                if (tiles > 256) {
                    UnDisableControls(false);
                    MessageBox.Show(tiles.ToString() + " Tiles.", "Too many Tiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    UnDisableControls(true);
                    MessageBox.Show(tiles.ToString() + " Tiles.", "Perfect Fit");
                }

                // The viewer group opens only for a 160×200 bitmap, whatever the tile count; its
                // button stays disabled when UnDisableControls(false) ran.
                if ((multicolorHelper.Bitmap.Height == 200) && (multicolorHelper.Bitmap.Width == 160))
                    this.gbViewerSettings.Enabled = true;
                else
                    this.gbViewerSettings.Enabled = false;
            }

            // Runs after a failed load too, so the preview shows whatever bitmap LoadImage left.
            this.pbPreview.Image = multicolorHelper.Bitmap.Image;
        }
        /// <summary>
        /// Toggles everything that needs a valid tile set; the viewer group box is switched
        /// separately by the size check.
        /// </summary>
        private void UnDisableControls(bool state) {
            this.btnSaveCharset.Enabled = state;
            this.btnSaveTilemap.Enabled = state;
            this.listView1.Enabled = state;
            this.btnViewer.Enabled = state;
        }

        private void btnSelectFile_Click(object sender, EventArgs e) {
            this.openFileDialog1.Title = "Open Bitmap";
            this.openFileDialog1.FileName = this.txtFilename.Text;
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                this.txtFilename.Text = openFileDialog1.FileName;
            }
        }

        private void btnSaveCharset_Click(object sender, EventArgs e) {
            string filename = string.Empty;
            this.saveFileDialog1.Title = "Save Charset";
            this.saveFileDialog1.FileName = "charset.bin";
            if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                filename = this.saveFileDialog1.FileName;
            }
            // An empty name means the dialog was cancelled.
            if (filename.Length > 0) {
                //Save
                this.multicolorHelper.ColorList.Clear();
                // Rebuilds ColorList from the first four items' back colors, the order set with
                // [+]/[-], then reruns CreateTiles so GetCharset reflects that order. Four items
                // exist because a successful load pads the list and enables this button.
                for (int i = 0; i < 4; i++) {
                    this.multicolorHelper.ColorList.Add(this.listView1.Items[i].BackColor);
                }
                this.multicolorHelper.CreateTiles();
                FileHelper.writeFile(filename, this.multicolorHelper.GetCharset());
            }
        }

        private void listView1_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '+') {
                MoveListViewItem(ref this.listView1, true);
            }
            if (e.KeyChar == '-') {
                MoveListViewItem(ref this.listView1, false);
            }
        }

        /// <summary>
        /// Swaps the visible contents (back color, fore color, every subitem text) of the selected
        /// item with its neighbor instead of moving the item, so Tags keep their load-time
        /// positions. Moving up from the first item or down from the last does nothing.
        /// </summary>
        private void MoveListViewItem(ref ListView lv, bool moveUp) {
            string sTemp;
            if (lv.SelectedItems.Count == 0) return;
            int start = lv.SelectedItems[0].Index;
            Color temp;
            int ColCount;
            if (moveUp) {
                // Check to see that this insn't the first element, which cannot be moved up.
                if (start == 0) return;

                // Swap the elements at the selected index and the index one above.
                temp = lv.Items[start - 1].BackColor;
                lv.Items[start - 1].BackColor = lv.Items[start].BackColor;
                lv.Items[start].BackColor = temp;

                temp = lv.Items[start - 1].ForeColor;
                lv.Items[start - 1].ForeColor = lv.Items[start].ForeColor;
                lv.Items[start].ForeColor = temp;

                for (ColCount = 0; ColCount < lv.Items[start].SubItems.Count; ColCount++) {
                    sTemp = lv.Items[start - 1].SubItems[ColCount].Text;
                    lv.Items[start - 1].SubItems[ColCount].Text = lv.Items[start].SubItems[ColCount].Text;
                    lv.Items[start].SubItems[ColCount].Text = sTemp;
                }

                // Ensure that the moved item stays focused.
                lv.Items[start - 1].Selected = true;

                // Refresh the contents of the control so the
                // movement can be visually confirmed.
                lv.Refresh();
                lv.Focus();
            } else // Handle downward movements.
              {
                // Ensure that the last item in the collection is not selected.
                if (start == lv.Items.Count - 1) return;

                // Swap the elements at the selected index and the index below.
                temp = lv.Items[start + 1].BackColor;
                lv.Items[start + 1].BackColor = lv.Items[start].BackColor;
                lv.Items[start].BackColor = temp;

                temp = lv.Items[start + 1].ForeColor;
                lv.Items[start + 1].ForeColor = lv.Items[start].ForeColor;
                lv.Items[start].ForeColor = temp;


                for (ColCount = 0; ColCount < lv.Items[start].SubItems.Count; ColCount++) {
                    sTemp = lv.Items[start + 1].SubItems[ColCount].Text;
                    lv.Items[start + 1].SubItems[ColCount].Text = lv.Items[start].SubItems[ColCount].Text;
                    lv.Items[start].SubItems[ColCount].Text = sTemp;
                }
                // Ensure that the moved item stays focused.
                lv.Items[start + 1].Selected = true;
                // Refresh the contents of the control so the
                // movement can be visually confirmed.
                lv.Refresh();
                lv.Focus();
            }
        }

        private void btnSaveTilemap_Click(object sender, EventArgs e) {
            string filename = string.Empty;
            this.saveFileDialog1.Title = "Save Tilemap";
            this.saveFileDialog1.FileName = "tilemap.bin";
            if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                filename = this.saveFileDialog1.FileName;
            }

            if (filename.Length > 0) {
                // Each TileMap entry is unboxed as int and cut to a byte; unlike the charset save,
                // CreateTiles is not rerun here, so the map from the last tile build is written.
                byte[] tm = new byte[multicolorHelper.TileMap.Count];
                for (int i = 0; i < multicolorHelper.TileMap.Count; i++) {
                    tm[i] = (byte)(int)multicolorHelper.TileMap[i];
                }
                FileHelper.writeFile(filename, tm);
            }
        }

        private byte[] getViewer() {
            // Fixed 8193-byte image; bytes left unfilled stay zero and are still written.
            byte[] result = new byte[8193];
            // Read from the program's own folder: the file dialogs may change the current directory.
            byte[] viewerbin = FileHelper.ReadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "viewer.prg"));
            // Layout: the viewer.prg bytes, then five color bytes in the order D021, D022, D023,
            // border, D8xx, then the tilemap, then the charset, each starting where the previous
            // one ended.
            int pos = 0;
            
            //Viewer
            for (pos = 0; pos < viewerbin.Length; pos++)
                result[pos] = viewerbin[pos];

            //Colors
            result[pos] = (byte)this.cboD021.SelectedIndex;
            pos++;
            result[pos] = (byte)this.cboD022.SelectedIndex;
            pos++;
            result[pos] = (byte)this.cboD023.SelectedIndex;
            pos++;
            result[pos] = (byte)this.cboBorder.SelectedIndex;
            pos++;
            // The D8xx index 0–7 is stored with 8 added, e.g. the default index 1 becomes 9.
            result[pos] = (byte)(this.cboD8xx.SelectedIndex+8);
            pos++;
            
            //Tilemap
            for (int i = 0; i < multicolorHelper.TileMap.Count; i++)
            {
                    // The tilemap is copied before the CreateTiles call below, so it comes from
                    // the previous tile build.
                    result[pos] = (byte)(int)multicolorHelper.TileMap[i];
                    pos++;
            }
         
            //Charset

            multicolorHelper.ColorList.Clear();
            // The same color-order rebuild as the charset save; it also replaces the helper's
            // ColorList and tiles for later saves.
            for (int i = 0; i < 4; i++) {
                multicolorHelper.ColorList.Add(listView1.Items[i].BackColor);
            }
            multicolorHelper.CreateTiles();

            byte[] charset = multicolorHelper.GetCharset();
            for (int i = 0; i < charset.Length; i++)
            {
                result[pos] = charset[i];
                pos++;
            }

            return result;
        }

        private void cboSelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cb = (ComboBox)sender;
            // Colors the closed box with the chosen palette entry, since its items have no text.
            Color c = MulticolorHelper.getColorValue(cb.SelectedIndex);
            cb.BackColor = c;
        }

        private void cboDrawItem(object sender, DrawItemEventArgs e) {
            e.DrawBackground();
            // Fills the whole item rectangle with the palette color for its index, so items show
            // only color.
            Color c = MulticolorHelper.getColorValue(e.Index);

            using (SolidBrush brush = new SolidBrush(c)) {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
        }

        private void btnViewer_Click(object sender, EventArgs e) {
            string filename = string.Empty;
            this.saveFileDialog1.Title = "Save Viewer";
            this.saveFileDialog1.FileName = "viewer.prg";
            if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                filename = this.saveFileDialog1.FileName;
            }

            if (filename.Length > 0) {
                // The viewer is assembled only after a name is chosen, so viewer.prg is read from
                // the program folder at this point.
                byte[] viewer = this.getViewer();
                FileHelper.writeFile(filename, viewer);
            }
        }



    }
}
