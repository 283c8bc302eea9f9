/*
 * Models a sliding-tile puzzle as a flat, row-major list of cell values, where 0 marks the blank
 * and 1..row*col-1 are the tiles. NewGame or SafeNewGame must run before any other member touches
 * the board. The public Move and the SafeNewGame shuffle both go through the private move, which
 * swaps a tile into an adjacent blank and counts each success in n. Compelete compares the board
 * with the solved order 1, 2, ... in every cell but the last.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MeiNvPinTu
{
    public class PinTu
    {
        /// <summary>
        /// Cell (r, c) is stored at index r * col + c, so on a 3x3 board cell (1, 2) is index 5.
        /// </summary>
        private List<int> PtLine;
        private int row;
        private int col;

        /// <summary>
        /// Each value passed to a successful Move is pushed here.
        /// </summary>
        private Stack<int> s;
        private Stack<int> s2;

        public PinTu() : this(3, 3)
        {
        }

        #region 撤销与前进
        private bool undoing = false;
        #endregion

        /// <summary>
        /// Counts successful move calls; NewGame and the end of SafeNewGame set it back to 0.
        /// </summary>
        private int n = 0;

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="p"></param>
        public PinTu(PinTu p)
        {
            row = p.row;
            col = p.col;
            // Copies the cell values into a new list, so moves on either board leave the other
            // unchanged; the copy starts with empty stacks and n at 0.
            PtLine = new List<int>();
            foreach (int i in p.getMap())
            {
                PtLine.Add(i);
            }
            s = new Stack<int>();
            s2 = new Stack<int>();
        }

        /// <summary>
        /// Leaves the board list and stacks unset, so NewGame or SafeNewGame has to run before the
        /// board is used.
        /// </summary>
        public PinTu(int row, int col)
        {
            this.row = row;
            this.col = col;
        }

        /// <summary>
        /// Joins the cell values with no separator, e.g. "123456780" for a solved 3x3 board.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (int item in PtLine)
            {
                sb.Append(item);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Draws numbers and skips 0 and repeats until the first row*col-1 cells hold 1..row*col-1
        /// in random order, then puts the blank in the last cell.
        /// </summary>
        public void NewGame()
        {
            #region 操作记录
            PtLine = new List<int>();
            s = new Stack<int>();
            s2 = new Stack<int>();
            n = 0;
            #endregion
            bool[] ht = new bool[row * col];
            while (PtLine.Count != row * col - 1)
            {
                Random r = new Random(DateTime.Now.Millisecond);
                int a = r.Next(row * col);
                if (a == 0)
                {
                    continue;
                }
                if (!ht[a])
                {
                    ht[a] = true;
                    PtLine.Add(a);
                }
            }
            PtLine.Add(0);
        }

        public void SafeNewGame()
        {
            #region 操作记录
            PtLine = new List<int>();
            s = new Stack<int>();
            s2 = new Stack<int>();
            #endregion
            for (int i = 1; i < row * col; i++)
            {
                PtLine.Add(i);
            }
            PtLine.Add(0);

            // The walk stops once n reaches this count of successful moves.
            int randomStepLength = 400;

            // index tracks the blank, which starts in the bottom-right cell of the solved layout.
            int index = row * col - 1;
            Random r = new Random(DateTime.Now.Millisecond);
            while (n < randomStepLength)
            {
                // Each case moves the tile above, below, left or right of the blank into it, so
                // the blank steps that way; e.g. on 3x3 with the blank at 8, case 0 moves the tile
                // at 5 down and the blank to 5. A left or right pick that would wrap into another
                // row is refused by move's column checks.
                switch (r.Next(4))
                {
                    case 0:
                        if (index - col >= 0 && index - col < row * col && move(PtLine[index - col]))
                        {
                            index -= col;
                        }
                        break;
                    case 1:
                        if (index + col > 0 && index + col < row * col && move(PtLine[index + col]))
                        {
                            index += col;
                        }
                        break;
                    case 2:
                        if (index - 1 >= 0 && index - 1 < row * col && move(PtLine[index - 1]))
                        {
                            index--;
                        }
                        break;
                    case 3:
                        if (index + 1 > 0 && index + 1 < row * col && move(PtLine[index + 1]))
                        {
                            index++;
                        }
                        break;
                }
            }

            // Steps the blank down and right until it reaches the last cell, where the solved
            // layout keeps it.
            while (index != row * col - 1)
            {
                if (index + col > 0 && index + col < row * col && move(PtLine[index + col]))
                {
                    index += col;
                }
                if (index + 1 > 0 && index + 1 < row * col && move(PtLine[index + 1]))
                {
                    index ++;
                }
            }
            // The shuffle's moves are not counted in the player's n.
            n = 0;
        }


        public bool Compelete()
        {
            for (int i = 0; i < PtLine.Count - 1; i++)
            {
                if (PtLine[i] != i + 1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// On success the value is pushed on s; if the undoing flag is set, both stacks are emptied
        /// and the flag cleared before the push.
        /// </summary>
        public bool Move(int value)
        {
            bool b = move(value);
            if (b)
            {
                if (undoing)
                {
                    s.Clear();
                    s2.Clear();
                    undoing = false;
                }
                s.Push(value);
            }
            return b;
        }

        /// <summary>
        /// Moves the tile holding value into the blank when the blank is directly above, below,
        /// left or right of it. Returns false otherwise or when value is out of range; 0 has no
        /// adjacent blank and always fails.
        /// </summary>
        private bool move(int value)
        {
            #region 余下操作
            if (value < 0 || value > row * col - 1)
            {
                return false;
            }
            int line = PtLine.IndexOf(value);
            bool hasMove = false;
            int cl = -1;
            if (line - col >= 0 && PtLine[line - col] == 0)
            {
                hasMove = true;
                cl = 0;
            }
            if (line + col < row * col && PtLine[line + col] == 0)
            {
                hasMove = true;
                cl = 1;
            }
            // The line % col tests keep the left and right checks within one row; on 3x3, index 3
            // has no left neighbour even though index 2 exists.
            if (line % col > 0 && PtLine[line - 1] == 0)
            {
                hasMove = true;
                cl = 2;
            }
            if (line % col < col - 1 && PtLine[line + 1] == 0)
            {
                hasMove = true;
                cl = 3;
            }
            if (hasMove)
            {
                // The tile's old cell becomes the blank, and the blank's cell takes the value.
                PtLine[line] = 0;
                switch (cl)
                {
                    case 0:
                        PtLine[line - col] = value;
                        break;
                    case 1:
                        PtLine[line + col] = value;
                        break;
                    case 2:
                        PtLine[line - 1] = value;
                        break;
                    case 3:
                        PtLine[line + 1] = value;
                        break;
                }
                n++;
                return true;
            }
            return false;
            #endregion
        }

        #region Property
        public int Row
        {
            get { return row; }
            // Changing Row or Col does not resize the current board; the next new game uses the
            // new size.
            set { row = value; }
        }

        public int Col
        {
            get { return col; }
            set { col = value; }
        }
        #endregion

        /// <summary>
        /// Returns the live list, so changes the caller makes alter this board.
        /// </summary>
        public List<int> getMap()
        {
            return PtLine;
        }

        public int getN()
        {
            return n;
        }
    }
}
