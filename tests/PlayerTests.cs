/*
 * Tests the main form's built-in player by calling its private handlers by name through the
 * FormHost helpers and then reading its fields. Each test opens its own form and sets "playerMode"
 * to ConvertMode.Constant to stand for playing. It then arranges the seek slider, calls a handler,
 * and expects ConvertMode.Average once the player is stopped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FreeFLACToMP3Converter4dots;
using Xunit;
using static Tests.FormHost;

namespace Tests
{
    public class PlayerTests
    {
        /// <summary>
        /// Looks up the form's "sliderProgress" seek slider again on each use rather than caching
        /// it.
        /// </summary>
        static MediaSlider.MediaSlider Seek(frmMain form)
        {
            return Get<MediaSlider.MediaSlider>(form, "sliderProgress");
        }

        [Fact]
        public void Stop_PutsThePlayerBackInItsStoppedState()
        {
            using (frmMain form = Open())
            {
                GlowButton.GlowButton play = Get<GlowButton.GlowButton>(form, "btnPlayerPlay");
                Set(form, "playerMode", ConvertMode.Constant);
                Seek(form).Maximum = 100;
                Seek(form).Value = 50;
                Get<GlowButton.GlowButton>(form, "btnPlayerForward").Enabled = true;
                Get<GlowButton.GlowButton>(form, "btnPlayerRewind").Enabled = true;
                // A throwaway 1x1 image, so the last assertion can tell that stopping replaced the
                // play button's picture.
                play.Image = new Bitmap(1, 1);

                Call(form, "StopPlayback", null, EventArgs.Empty);

                Assert.Equal(ConvertMode.Average, Get<ConvertMode>(form, "playerMode"));
                Assert.Equal(0, Seek(form).Value);
                Assert.False(Get<GlowButton.GlowButton>(form, "btnPlayerForward").Enabled);
                Assert.False(Get<GlowButton.GlowButton>(form, "btnPlayerRewind").Enabled);
                // Assert.Same checks identity, so the button must hold the very object in the
                // resources' non-public static "play" field, not an equal copy.
                Assert.Same(typeof(frmMain).Assembly.GetType("FreeFLACToMP3Converter4dots.Properties.Resources").GetField("play", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null), play.Image);
            }
        }

        [Fact]
        public void ForwardAndBack_MoveByTenAndClampAtTheEnds()
        {
            using (frmMain form = Open())
            {
                Set(form, "playerMode", ConvertMode.Constant);
                Seek(form).Maximum = 100;
                Seek(form).Value = 50;

                // Each step moves ten: 50 goes to 60, and stepping back returns it to 50.
                Call(form, "SeekForward", null, EventArgs.Empty);
                Assert.Equal(60, Seek(form).Value);
                Call(form, "SeekBackward", null, EventArgs.Empty);
                Assert.Equal(50, Seek(form).Value);

                Seek(form).Value = 5;
                // From 5, stepping back ten would give -5, but the value clamps to 0.
                Call(form, "SeekBackward", null, EventArgs.Empty);
                Assert.Equal(0, Seek(form).Value);

                // Clamped at the end, the slider reaches its maximum, which stops playback.
                Seek(form).Value = 95;
                // 95 plus ten is 105, which clamps to the maximum of 100.
                Call(form, "SeekForward", null, EventArgs.Empty);
                Assert.Equal(ConvertMode.Average, Get<ConvertMode>(form, "playerMode"));
            }
        }

        [Fact]
        public void DraggingToTheEnd_StopsPlayback()
        {
            using (frmMain form = Open())
            {
                Set(form, "playerMode", ConvertMode.Constant);
                Seek(form).Maximum = 100;
                // Begins a drag first, so the value change below happens while the slider is held.
                Call(form, "OnSliderMouseDown", null, null);

                Seek(form).Value = 100;

                Assert.Equal(ConvertMode.Average, Get<ConvertMode>(form, "playerMode"));
                // Reaching the end both stops playback and rewinds the slider to 0.
                Assert.Equal(0, Seek(form).Value);
            }
        }

        [Fact]
        public void Play_WithNoCurrentRow_LeavesThePlayerStopped()
        {
            using (frmMain form = Open())
            {
                Call(form, "btnPlayerPlay_MouseClick", null, EventArgs.Empty);

                Assert.Equal(ConvertMode.Average, Get<ConvertMode>(form, "playerMode"));
                // The playback timer must stay off as well as the mode.
                Assert.False(Get<Timer>(form, "playbackTimer").Enabled);
            }
        }
    }
}
