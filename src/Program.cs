using System;
using System.Collections.Generic;

namespace SortedNumbers
{
    class Program
    {
		private bool m_done;
		public Boolean IsDone{get{ return m_done;} set{ m_done = value;}}

		static void Main(string[] args)
		{
			Program sortedNumbers = new Program();
            while (!sortedNumbers.IsDone)
            {
                Boolean result = sortedNumbers.ReadInput();
                if (!result)
                {
                    Console.WriteLine("That was not a number!");
                }
            }

			sortedNumbers.PrintNumbers();
			Console.ReadKey();
		}

        List<Int32> mNumbers = new List<int>();
        
        private Program()
		{
			IsDone = false;
		}

		public Boolean ReadInput()
		{
			// Any exception, including text that is not a number or a value outside the Int32
			// range, leaves the list unchanged and returns false so Main reports it.
			try
			{
				String line = Console.ReadLine();
				// Matching is case-insensitive but untrimmed, so " end" is treated as a number and
				// reported. The end of the input stops reading as the end word does.
				if (line == null || line.ToLower().CompareTo("end") == 0)
				{
					IsDone = true;
					return true;
				}

				mNumbers.Add(Int32.Parse(line));
				return true;
			}
			catch
			{
				return false;
			}
		}

		private void PrintNumbers()
		{
            // Sorts ascending in place and keeps duplicates.
            mNumbers.Sort();
            foreach(Int32 item in mNumbers)
            {
                Console.WriteLine("{0}", item);
            }
        }
    }
}
