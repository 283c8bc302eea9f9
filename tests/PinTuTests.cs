/*
 * Checks the PinTu board model on its own: dealing a shuffled board, sliding a tile, recognising a
 * solved board and copying one. Boards are written row by row, with 0 for the empty slot.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

namespace MeiNvPinTu.Tests
{
    public class PinTuTests
    {
        /// <summary>
        /// A 3x3 board set through the live map, here solved: 123456780.
        /// </summary>
        static PinTu Board(params int[] cells)
        {
            // NewGame runs first, then the map is overwritten through the list that getMap
            // returns, which the tests use as the live board.
            var p = new PinTu(3, 3);
            p.NewGame();
            p.getMap().Clear();
            p.getMap().AddRange(cells);
            return p;
        }

        [Fact]
        public void NewGamesHoldEveryPieceOnceWithTheEmptySlotLast()
        {
            var topLeft = new HashSet<int>();
            for (int game = 0; game < 8; game++)
            {
                // A 4 by 6 board has 24 cells, holding pieces 1 to 23 and the empty 0. SafeNewGame
                // must leave the 0 in the last cell with no moves counted by getN.
                var p = new PinTu(4, 6);
                p.SafeNewGame();
                Assert.Equal(Enumerable.Range(0, 24), p.getMap().OrderBy(v => v));
                Assert.Equal(0, p.getMap()[23]);
                Assert.Equal(0, p.getN());
                topLeft.Add(p.getMap()[0]);
                // Each game seeds its Random from the clock.
                Thread.Sleep(7);
            }
            // The shuffle reaches the top-left cell too.
            Assert.NotEqual(new[] { 1 }, topLeft);

            // NewGame deals the same kind of board.
            var dealt = new PinTu(4, 6);
            dealt.NewGame();
            Assert.Equal(Enumerable.Range(0, 24), dealt.getMap().OrderBy(v => v));
            Assert.Equal(0, dealt.getMap()[23]);
        }

        [Fact]
        public void MoveSlidesOnlyATileBesideTheEmptySlot()
        {
            PinTu p = Board(1, 2, 3, 4, 5, 6, 7, 8, 0);
            // Tile 6 sits just above the empty last cell, so it slides down: 123456780 becomes
            // 123450786 and the move count becomes 1.
            Assert.True(p.Move(6));
            Assert.Equal("123450786", p.ToString());
            Assert.Equal(1, p.getN());
            // 8 is not beside the empty slot, 7 only across the row edge; 0 and 9 are no tiles.
            Assert.False(p.Move(8));
            Assert.False(p.Move(7));
            Assert.False(p.Move(0));
            Assert.False(p.Move(9));
            // Refused moves change neither the board nor the count.
            Assert.Equal("123450786", p.ToString());
            Assert.Equal(1, p.getN());
        }

        [Fact]
        public void CompeleteTellsASolvedBoard()
        {
            Assert.True(Board(1, 2, 3, 4, 5, 6, 7, 8, 0).Compelete());
            // With tile 6 and the empty slot swapped, the board is one move short of solved.
            Assert.False(Board(1, 2, 3, 4, 5, 0, 7, 8, 6).Compelete());
        }

        [Fact]
        public void ACopyMovesApartFromTheOriginal()
        {
            PinTu p = Board(1, 2, 3, 4, 5, 6, 7, 8, 0);
            // Moving 8 right in the copy gives 123456708 while the original stays solved, so the
            // copy has its own map.
            var copy = new PinTu(p);
            Assert.True(copy.Move(8));
            Assert.Equal("123456708", copy.ToString());
            Assert.Equal("123456780", p.ToString());
        }
    }
}
