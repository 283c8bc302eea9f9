/*
 * Drives SelectGirlFormcs and ChuJiGameForm through their own click handlers, as a player would.
 * It checks that saved progress unlocks pictures, that a picture is cut into tiles, that tiles are
 * selected and swapped, that finishing a picture saves progress, and that a question comes before
 * a game in play is dropped. Private controls are read by reflection from non-public instance
 * fields, and clicks are raised by invoking the protected Control.OnClick. Modal windows are
 * answered from a timer, because ShowDialog blocks the test until the window closes while still
 * pumping the messages that make the timer tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeiNvPinTu.Model;
using MeiNvPinTu.Uc;
using Xunit;

// The forms share static state (GameSetting, CurPlayingIndex, CurSelectIndex) and the progress file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MeiNvPinTu.Tests
{
    /// <summary>
    /// The jobs that run through the forms, driven as the game joins them.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Deleting the progress file and resetting the static CurPlayingIndex gives each test zero
        /// progress and no game in play, whatever an earlier test left; File.Delete does nothing
        /// when the file is absent.
        /// </summary>
        public FormTests()
        {
            File.Delete(UserSetting.ConfigPath);
            SelectGirlFormcs.CurPlayingIndex = -1;
        }

        /// <summary>
        /// Removes any progress the test saved so it does not reach later tests.
        /// </summary>
        public void Dispose()
        {
            File.Delete(UserSetting.ConfigPath);
        }

        static T Field<T>(object owner, string name)
        {
            // GetField returns null for a name that does not exist, so a misspelt field name ends
            // in a NullReferenceException here.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static PictureBox[] Row(SelectGirlFormcs form)
        {
            // The 15 pictures of the row in panel order; a control of another type in the panel
            // would make the cast throw.
            return Field<FlowLayoutPanel>(form, "Flp_初级").Controls.Cast<PictureBox>().ToArray();
        }

        /// <summary>
        /// The tiles in panel order, that is by place.
        /// </summary>
        static SmallPic[] Tiles(ChuJiGameForm game)
        {
            // Read afresh after each swap, since a swap reorders the panel's controls and does not
            // change what each tile holds.
            return Field<FlowLayoutPanel>(game, "pnl_Main").Controls.Cast<SmallPic>().ToArray();
        }

        static void Click(Control control)
        {
            // OnClick is protected, so it is reached by reflection; invoking it raises the
            // control's Click event without mouse input or a visible window.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        static ChuJiGameForm NewGame()
        {
            // A blank 200 by 300 bitmap serves as the picture, and RefPicture is called before the
            // tests read the tiles from pnl_Main.
            var game = new ChuJiGameForm { MainPic = new Bitmap(200, 300) };
            game.RefPicture();
            return game;
        }

        /// <summary>
        /// Runs action while a timer hands each modal form that opens (a message box or the game
        /// window) to answer, which must close it.
        /// </summary>
        static void Answering(Action action, Action<Form> answer)
        {
            // Forms already handed over are remembered, because a form given a DialogResult or
            // told to close may still be open at the next tick and must not be answered twice.
            var answered = new HashSet<Form>();
            // A Windows Forms timer ticks on this thread every 50 ms through the message loop that
            // a modal window runs; disposing it after action returns stops it answering later
            // windows.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Application.OpenForms lists forms in the order they opened, so the last
                    // match is the newest modal form.
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !answered.Contains(f));
                    if (form != null)
                    {
                        answered.Add(form);
                        answer(form);
                    }
                };
                timer.Start();
                action();
            }
        }

        [Fact]
        public void TheRowUnlocksThePicturesUpToTheSavedProgress()
        {
            using (var form = new SelectGirlFormcs())
            {
                form.Show();
                PictureBox[] row = Row(form);
                Assert.Equal(15, row.Length);
                // With no progress file, only picture 0 is enabled.
                Assert.Equal(Enumerable.Range(0, 15).Select(i => i == 0), row.Select(p => p.Enabled));
            }
            // Progress 2 should enable pictures 0, 1 and 2 (i <= 2) and leave 3 to 14 locked.
            new UserSetting { HadPlayPicNum = 2 }.SaveSetting();
            using (var form = new SelectGirlFormcs())
            {
                form.Show();
                PictureBox[] row = Row(form);
                Assert.Equal(Enumerable.Range(0, 15).Select(i => i <= 2), row.Select(p => p.Enabled));
                // All locked pictures show one shared image, while each unlocked one has its own.
                Assert.Same(row[3].Image, row[14].Image);
                Assert.NotSame(row[2].Image, row[3].Image);
            }
        }

        [Fact]
        public void APictureOpensCutInto24ShuffledTilesWithTheLastCellEmpty()
        {
            using (var form = new SelectGirlFormcs())
            {
                form.Show();
                bool rowHidden = false;
                // The click opens the game as a modal window, so the answer runs while it is open
                // and sees the row form hidden; closing the game lets Click return.
                Answering(() => Click(Row(form)[0]), game =>
                {
                    rowHidden = !form.Visible;
                    game.Close();
                });
                Assert.True(rowHidden);
                // Once the game closes, the row form is shown again.
                Assert.True(form.Visible);
                // The game form stays in cjGameForm after it closes, so its tiles can still be
                // read.
                SmallPic[] tiles = Tiles(Field<ChuJiGameForm>(form, "cjGameForm"));
                Assert.Equal(24, tiles.Length);
                // Each piece index 0 to 23 appears once, piece 23 stays in the last place with no
                // image, and every other tile has one.
                Assert.Equal(Enumerable.Range(0, 24), tiles.Select(t => t.SmallPicIndex).OrderBy(i => i));
                Assert.Equal(23, tiles[23].SmallPicIndex);
                Assert.Null(tiles[23].Image);
                Assert.All(tiles.Take(23), t => Assert.NotNull(t.Image));
            }
        }

        [Fact]
        public void AClickSelectsATileAndAClickOnAnotherSwapsThem()
        {
            using (ChuJiGameForm game = NewGame())
            {
                SmallPic[] tiles = Tiles(game);
                // Piece 0 is selected by the first click too.
                SmallPic first = tiles.First(t => t.SmallPicIndex == 0);
                // Any other tile serves as the second.
                SmallPic second = tiles.First(t => t != first);
                Click(first);
                Assert.True(first.HasSelected);
                Assert.Equal(BorderStyle.Fixed3D, first.BorderStyle);

                Click(second);
                SmallPic[] after = Tiles(game);
                // The two tile objects trade places in the panel, each keeping its own piece.
                Assert.Same(second, after[Array.IndexOf(tiles, first)]);
                Assert.Same(first, after[Array.IndexOf(tiles, second)]);
                Assert.DoesNotContain(after, t => t.HasSelected);

                // The tile chosen first is selected again at once after the swap, and a click on
                // it clears it.
                Click(first);
                Assert.True(first.HasSelected);
                Click(first);
                Assert.False(first.HasSelected);
                Assert.Equal(BorderStyle.None, first.BorderStyle);
                // Selecting and then clearing a tile leaves the order as it was.
                Assert.Equal(after, Tiles(game));
            }
        }

        static void SolveByClicks(ChuJiGameForm game)
        {
            // Fixes the board place by place: when the wrong piece sits at a place, clicking the
            // piece that belongs there and then the occupant swaps them. The piece lands in place
            // and the occupant moves to a later place, since earlier places are already right. For
            // example, if piece 0 is at place 5, the first pass swaps places 0 and 5.
            for (int place = 0; place < 24; place++)
            {
                // The panel is read again on each pass because every swap reorders it.
                SmallPic[] tiles = Tiles(game);
                if (tiles[place].SmallPicIndex != place)
                {
                    Click(tiles.First(t => t.SmallPicIndex == place));
                    Click(tiles[place]);
                }
            }
        }

        [Fact]
        public void FinishingAPictureSavesProgressAndUnlocksTheNext()
        {
            using (var form = new SelectGirlFormcs())
            {
                form.Show();
                ChuJiGameForm played = null;
                int messages = 0;
                // The answer runs while the game window is open; a nested Answering with its own
                // timer closes and counts the message shown once the board is solved.
                Answering(() => Click(Row(form)[0]), game =>
                {
                    played = (ChuJiGameForm)game;
                    // HadTongGuan is false before any move.
                    Assert.False(played.HadTongGuan);
                    Answering(() => SolveByClicks(played), message =>
                    {
                        messages++;
                        message.Close();
                    });
                    game.Close();
                });
                Assert.Equal(1, messages);
                Assert.True(played.HadTongGuan);
                // Finishing picture 0 from progress 0 raises progress to 1 in both the static
                // GameSetting and the file, which unlocks picture 1 but not picture 2.
                Assert.Equal(1, SelectGirlFormcs.GameSetting.HadPlayPicNum);
                Assert.Equal(1, UserSetting.GetSetting().HadPlayPicNum);
                Assert.Equal(new[] { true, true, false }, Row(form).Take(3).Select(p => p.Enabled));
            }
        }

        [Fact]
        public void AnotherPictureAsksBeforeDroppingTheGameInPlay()
        {
            // Progress 1 enables pictures 0 and 1, so both can be clicked.
            new UserSetting { HadPlayPicNum = 1 }.SaveSetting();
            using (var form = new SelectGirlFormcs())
            {
                form.Show();
                var asked = 0;
                var reply = DialogResult.No;
                // The game window is closed at once; any other modal window is the question, which
                // is answered with reply, and setting DialogResult closes it.
                Action<Form> answer = f =>
                {
                    if (f is ChuJiGameForm)
                    {
                        f.Close();
                    }
                    else
                    {
                        asked++;
                        f.DialogResult = reply;
                    }
                };
                // The game form is read before any click, and the same instance is then compared
                // across pictures, so the row form reuses one game form.
                ChuJiGameForm game = Field<ChuJiGameForm>(form, "cjGameForm");
                Answering(() => Click(Row(form)[0]), answer);
                SmallPic[] tiles = Tiles(game);

                // Clicking the picture already in play asks nothing and keeps its tiles.
                Answering(() => Click(Row(form)[0]), answer);
                Assert.Equal(tiles, Tiles(game));
                // Refusing the question keeps picture 0 in play with its tiles.
                Answering(() => Click(Row(form)[1]), answer);
                Assert.Equal(1, asked);
                Assert.Equal(0, SelectGirlFormcs.CurPlayingIndex);
                Assert.Equal(tiles, Tiles(game));

                reply = DialogResult.Yes;
                // Agreeing switches to picture 1 and replaces the tiles with new tile objects.
                Answering(() => Click(Row(form)[1]), answer);
                Assert.Equal(2, asked);
                Assert.Equal(1, SelectGirlFormcs.CurPlayingIndex);
                Assert.DoesNotContain(Tiles(game)[0], tiles);
            }
        }
    }
}
