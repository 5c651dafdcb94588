/*
 * Drives Form1 by control name: at start PictureBox5 shows an answer inside the working area; a
 * Button1 shake leaves only PictureBox5 with an image, in front; a mid-shake click or close is
 * deferred.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Boule_8_Magique.Tests {
    public class Form1Tests {
        [Fact]
        public void StartShowsAnAnswerAndFitsTheScreen() {
            using (var form = new Form1()) {
                form.Show();
                var workingArea = Screen.FromControl(form).WorkingArea;
                Assert.NotNull(((PictureBox)form.Controls["PictureBox5"]).Image);
                Assert.InRange(form.Width, 1, workingArea.Width);
                Assert.InRange(form.Height, 1, workingArea.Height);
            }
        }

        [Fact]
        public void ShakeEndsOnAnAnswerInFront() {
            using (var form = new Form1()) {
                form.Show();
                ((Button)form.Controls["Button1"]).PerformClick();
                foreach (var name in new[] { "PictureBox1", "PictureBox2", "PictureBox3", "PictureBox4" })
                    Assert.Null(((PictureBox)form.Controls[name]).Image);
                var answer = (PictureBox)form.Controls["PictureBox5"];
                // Child index 0 is the top of the z-order, drawn over the other boxes.
                Assert.Equal(0, form.Controls.GetChildIndex(answer));
                Assert.NotNull(answer.Image);
            }
        }

        [Fact]
        public void ClickAndCloseUnderTheShakeWaitForItsEnd() {
            var form = new Form1();
            form.Show();
            var button = (Button)form.Controls["Button1"];
            var answer = (PictureBox)form.Controls["PictureBox5"];
            Image answerUnderShake = null;
            var closedUnderShake = false;
            // This queued lambda runs while the outer click below pumps messages, so it acts
            // mid-shake.
            form.BeginInvoke((Action)(() => {
                button.PerformClick();
                answerUnderShake = answer.Image;
                form.Close();
                closedUnderShake = form.IsDisposed;
            }));
            button.PerformClick();
            // A null image means the nested click showed no answer during the shake.
            Assert.Null(answerUnderShake);
            Assert.False(closedUnderShake);
            // The close completes only once the shake ends and the outer click returns.
            Assert.True(form.IsDisposed);
        }
    }
}
