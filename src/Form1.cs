/*
 * Shows one of twenty answer images, chosen at random, in PictureBox5. A first answer appears when
 * the form loads, and each click on Button1 draws a new one after a short shake animation. The
 * animation runs entirely on the UI thread. It moves a single image across PictureBox1 to
 * PictureBox4, with blocking 125 ms waits and Application.DoEvents calls between frames. Because
 * DoEvents lets other input run in the middle of the animation, the shaking flag turns away clicks
 * that arrive during a shake. Together with closeAsked, it also makes Form1_FormClosing hold any
 * close request until Button1_Click finishes and calls Close itself.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;

namespace Boule_8_Magique {
    public partial class Form1 : Form {

        /// <summary>
        /// shaking is true only while Button1_Click runs its animation, and closeAsked records that
        /// a close was requested during that time. The animation never leaves the UI thread, so
        /// both fields are only ever read and written there, and plain bools are enough.
        /// </summary>
        private bool shaking, closeAsked;

        /// <summary>
        /// Wires the load and closing handlers, then builds the controls. The order does not matter
        /// for these events, because neither can fire until the form is shown or closed, which
        /// happens after the constructor returns.
        /// </summary>
        public Form1() {
            Load += Form1_Load;
            // FormClosing is hooked here and not in the designer code. This handler is what lets a
            // close during a shake be deferred, so the form is not torn down while Button1_Click
            // is still setting images on its picture boxes.
            FormClosing += Form1_FormClosing;
            InitializeComponent();
        }

        /// <summary>
        /// Runs for every close request, including the one Button1_Click issues itself. When no
        /// shake is running it does nothing, and the close proceeds. When a shake is running, the
        /// request has arrived through a DoEvents call inside Button1_Click, so the click handler
        /// is still on the stack beneath this one.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            // close once the shake is over, not under it
            if (shaking) {
                // Remembered so that Button1_Click can call Close once it has cleared shaking.
                // That second pass through this handler sees shaking as false and lets the form
                // close.
                closeAsked = true;
                // Cancelling keeps the form and its controls alive until the animation ends.
                // Otherwise the rest of the shake would go on assigning images to controls of a
                // form that is closing.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shrinks the form to fit the screen if needed, then shows a random first answer in
        /// PictureBox5 with no animation. An answer is therefore already visible when the window
        /// first appears, before any click.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            
            // scale manually
            var workingArea = Screen.FromControl(this).WorkingArea;
            // The factor is the smaller of the two ratios between the screen's working area (the
            // screen minus the taskbar) and the form's outer size. Example: a 1366x728 working
            // area and a form 800 wide and 850 high give min(1.7075, 0.8565) = 0.8565, so the
            // height decides.
            var scale = Math.Min((float) workingArea.Width / Width, (float) workingArea.Height / Height);
            // Only shrinking is applied. A factor of 1 or more, such as min(2.4, 1.22) for a
            // 1920x1040 area, leaves the designed layout as it is. Scale uses the same factor on
            // both axes and also moves and resizes the child controls, so the layout keeps its
            // proportions.
            if (scale < 1f)
                Scale(new System.Drawing.SizeF(scale, scale));
            
            VB.VBMath.Randomize();
            // Rnd returns a Single in [0, 1), so 20 * Rnd + 1 lies in [1, 21), and Int truncates
            // it to a whole number from 1 to 20. Example: Rnd = 0.437 gives 8.74 + 1 = 9.74, and
            // Int gives 9.
            int val = (int)(VB.Conversion.Int(20f * VB.VBMath.Rnd() + 1f));
            // Each value from 1 to 20 selects the resource with the same number. A value outside
            // that range would match no branch and leave PictureBox5 with whatever image it
            // already had.
            if (val == 1) {
                PictureBox5.Image = My.Resources.Resources._1;
            }
            else if (val == 2) {
                PictureBox5.Image = My.Resources.Resources._2;
            }
            else if (val == 3) {
                PictureBox5.Image = My.Resources.Resources._3;
            }
            else if (val == 4) {
                PictureBox5.Image = My.Resources.Resources._4;
            }
            else if (val == 5) {
                PictureBox5.Image = My.Resources.Resources._5;
            }
            else if (val == 6) {
                PictureBox5.Image = My.Resources.Resources._6;
            }
            else if (val == 7) {
                PictureBox5.Image = My.Resources.Resources._7;
            }
            else if (val == 8) {
                PictureBox5.Image = My.Resources.Resources._8;
            }
            else if (val == 9) {
                PictureBox5.Image = My.Resources.Resources._9;
            }
            else if (val == 10) {
                PictureBox5.Image = My.Resources.Resources._10;
            }
            else if (val == 11) {
                PictureBox5.Image = My.Resources.Resources._11;
            }
            else if (val == 12) {
                PictureBox5.Image = My.Resources.Resources._12;
            }
            else if (val == 13) {
                PictureBox5.Image = My.Resources.Resources._13;
            }
            else if (val == 14) {
                PictureBox5.Image = My.Resources.Resources._14;
            }
            else if (val == 15) {
                PictureBox5.Image = My.Resources.Resources._15;
            }
            else if (val == 16) {
                PictureBox5.Image = My.Resources.Resources._16;
            }
            else if (val == 17) {
                PictureBox5.Image = My.Resources.Resources._17;
            }
            else if (val == 18) {
                PictureBox5.Image = My.Resources.Resources._18;
            }
            else if (val == 19) {
                PictureBox5.Image = My.Resources.Resources._19;
            }
            else if (val == 20) {
                // The resources _1 to _20 are the only answer images. Adding an answer means
                // adding a branch here and in Button1_Click, and raising the factor 20 in both
                // draws.
                PictureBox5.Image = My.Resources.Resources._20;
            }
        }

        /// <summary>
        /// Plays the shake animation, then shows a newly drawn answer in PictureBox5. It runs from
        /// start to finish on the UI thread for about one second. It yields only at each
        /// Application.DoEvents call, which is where repaints, further clicks and close requests
        /// get processed.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e) {
            // A click that arrives during a shake is dispatched from inside one of the DoEvents
            // calls below. Returning here stops a second animation from nesting inside the first
            // and drawing over it.
            if (shaking)
                return;
            // Set before the first DoEvents, so that both the check above and Form1_FormClosing
            // already see the shake as running.
            shaking = true;
            // Same seeding and 1-to-20 draw as in Form1_Load. The number drawn here decides only
            // which image ends the animation, not the animation itself.
            VB.VBMath.Randomize();
            int val = (int)(VB.Conversion.Int(20f * VB.VBMath.Rnd() + 1f));
            // All twenty branches run the same eight-frame shake. They differ only in the resource
            // placed in PictureBox5 at the end: _1 for val 1 through _20 for val 20. Any change to
            // the animation has to be made in every branch to keep them alike.
            if (val == 1) {
                // Hides the previous answer for the whole shake. PictureBox5 is filled again only
                // after the last frame has been cleared.
                PictureBox5.Image = null;
                // The five large picture boxes overlap, and each paints the fond background. The
                // box carrying the current frame must therefore be moved to the top of the
                // z-order, or a box above it would hide the image.
                PictureBox1.BringToFront();
                // _222 is the single frame image used at every step. Each step shows it in one box
                // and clears it from that box before the next step, so at most one copy is visible
                // at a time.
                PictureBox1.Image = My.Resources.Resources._222;
                // Forces the pending repaint so the frame actually appears before the wait.
                // Without it, nothing would be drawn until the handler returned, and only the
                // final answer would ever be seen. It also dispatches any queued clicks or close
                // requests, which the shaking flag handles.
                System.Windows.Forms.Application.DoEvents();
                // Waiting on Task.Delay blocks the UI thread for 125 ms, and the form neither
                // repaints nor responds during this pause. That is why the DoEvents call has to
                // come before the wait and not after it.
                Task.Delay(125).Wait();
                // PictureBox1 and PictureBox2 overlap only partly. If the image were not cleared
                // here, the part of it outside the next box would stay visible once that box came
                // to the front.
                PictureBox1.Image = null;
                // PictureBox1 at x 13 and PictureBox2 at x 262 share the same y of 114.
                // Alternating between them moves the frame sideways by 249 pixels.
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                // PictureBox1 returns to the front for the third frame. BringToFront has to be
                // called again on every step, because PictureBox2 took the top place in the
                // meantime.
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                // The left-right pair is played twice, four frames in all, before the motion turns
                // vertical.
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                // PictureBox3 and PictureBox4 both sit at x 141, at y 9 and y 199. The next four
                // frames therefore move the image up and down by 190 pixels.
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                // The vertical pair repeats, PictureBox3 and then PictureBox4 again, so the
                // vertical motion gets two swings just like the sideways one.
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                // This is the eighth and last 125 ms wait, so the shake lasts 8 x 125 = 1000 ms,
                // plus the time spent in DoEvents and the image assignments.
                Task.Delay(125).Wait();
                // After this, none of the four animation boxes holds an image. They show only
                // their fond background until the next click.
                PictureBox4.Image = null;
                // PictureBox5, 600x625 at (87, 74), largely overlaps the four animation boxes.
                // Bringing it to the front puts the answer above them rather than underneath one
                // of them.
                PictureBox5.BringToFront();
                // No DoEvents follows the final image. It is painted once the handler returns to
                // the message loop.
                PictureBox5.Image = My.Resources.Resources._1;
            }
            else if (val == 2) {
                // Branch for val 2, ending with _2. Each previous box must be cleared before
                // DoEvents, or both frames would be painted together for that step.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._2;
            }
            else if (val == 3) {
                // Branch for val 3, ending with _3. The shake is the same whatever was drawn, so
                // nothing on screen hints at the answer before the last frame.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._3;
            }
            else if (val == 4) {
                // Branch for val 4, ending with _4. A close requested during any of these frames
                // is held by Form1_FormClosing. It is acted on only after this branch ends and the
                // flag below is reset.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._4;
            }
            else if (val == 5) {
                // Branch for val 5, ending with _5. The same answer as the previous click can be
                // drawn again, because nothing compares val with the last draw. A click may
                // therefore seem to change nothing after the shake.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._5;
            }
            else if (val == 6) {
                // Branch for val 6, ending with _6. Each frame calls BringToFront once, so the
                // z-order of the picture boxes keeps changing during the shake and ends with
                // PictureBox5 on top.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._6;
            }
            else if (val == 7) {
                // Branch for val 7, ending with _7. The handler changes nothing but the Image and
                // z-order of PictureBox1 to PictureBox5. Label1, Button1 and PictureBox6 keep
                // their designed state.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._7;
            }
            else if (val == 8) {
                // Branch for val 8, ending with _8. The frames do not depend on val, so each
                // branch supplies only its own final resource.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._8;
            }
            else if (val == 9) {
                // Branch for val 9, ending with _9. If Form1_Load scaled the form down, the frame
                // boxes' positions and the distances between them shrink by the same factor, but
                // the pattern of motion stays the same.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._9;
            }
            else if (val == 10) {
                // Branch for val 10, ending with _10. The delay is the same fixed 125 ms in every
                // frame of every branch. Changing the shake speed means changing all eight waits
                // in all twenty branches.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._10;
            }
            else if (val == 11) {
                // Branch for val 11, ending with _11. The animation boxes use Zoom, so _222 is
                // shown whole, with its proportions kept, inside each 500x500 box whatever its
                // pixel size.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._11;
            }
            else if (val == 12) {
                // Branch for val 12, ending with _12. Clicks on Button1 during the shake are not
                // kept for later. Each one is consumed inside a DoEvents call and dropped by the
                // shaking check.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._12;
            }
            else if (val == 13) {
                // Branch for val 13, ending with _13. PictureBox5 stays empty from the first
                // statement of the branch until its last, so any repaint done by DoEvents shows
                // only the current frame box over the background.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._13;
            }
            else if (val == 14) {
                // Branch for val 14, ending with _14. Only one frame box holds an image at each
                // wait, so the order in which the boxes are used is all that decides the path the
                // image seems to travel.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._14;
            }
            else if (val == 15) {
                // Branch for val 15, ending with _15. Pressing Space while Button1 has focus
                // raises the same Click event, and the same guard rejects it during a shake.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._15;
            }
            else if (val == 16) {
                // Branch for val 16, ending with _16. The answer image is set only after the last
                // frame box has been cleared, so the frame and the answer do not appear together
                // in this branch.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._16;
            }
            else if (val == 17) {
                // Branch for val 17, ending with _17. Its frame sequence matches every other
                // branch exactly.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._17;
            }
            else if (val == 18) {
                // Branch for val 18, ending with _18. Nothing reads val after the branch is
                // chosen, so the value is unused once the final image has been set.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._18;
            }
            else if (val == 19) {
                // Branch for val 19, ending with _19.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._19;
            }
            else if (val == 20) {
                // Branch for val 20, the highest value the draw can give, ending with _20.
                PictureBox5.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox1.BringToFront();
                PictureBox1.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox1.Image = null;
                PictureBox2.BringToFront();
                PictureBox2.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox2.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox3.BringToFront();
                PictureBox3.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox3.Image = null;
                PictureBox4.BringToFront();
                PictureBox4.Image = My.Resources.Resources._222;
                System.Windows.Forms.Application.DoEvents();
                Task.Delay(125).Wait();
                PictureBox4.Image = null;
                PictureBox5.BringToFront();
                PictureBox5.Image = My.Resources.Resources._20;
            }
            // Cleared only after the final image is set. A click during the last frame is
            // therefore still rejected, and a close request is still deferred up to this point.
            shaking = false;
            // A close requested during the shake is carried out now. Close raises FormClosing
            // again, and with shaking false that pass does not cancel, so the form closes with the
            // answer just set. closeAsked is left set, and this is the only place that reads it.
            if (closeAsked)
                Close();
        }
    }
}
