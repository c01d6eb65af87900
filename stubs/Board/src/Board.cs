// Stand-in for the board's hardware library, a device library that can't be had here. It
// simulates one board from the environment variable SUSI4_BOARD, read afresh on each query, e.g.
// "panels=2,i2c=1,gpio=16,fans=1": a count for each kind of hardware. A kind that is missing, or
// the variable unset, means the board has none of it.
using System;

namespace Susi4
{
    public static class Board
    {
        /// <summary>How many items of a kind ("panels", "i2c", "gpio" or "fans") the board has.</summary>
        public static int Count(string kind)
        {
            string board = Environment.GetEnvironmentVariable("SUSI4_BOARD") ?? "";
            foreach (string item in board.Split(','))
            {
                string[] pair = item.Split('=');
                if (pair.Length == 2 && pair[0].Trim() == kind)
                    return int.Parse(pair[1]);
            }
            return 0;
        }
    }
}
