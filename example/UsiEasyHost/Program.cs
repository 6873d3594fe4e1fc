// Plays the host program's part: hands UsiEasyApi a file name and cell positions as native data.
using System;

internal static class Program
{
    private static unsafe int Main(string[] args)
    {
        // The first argument must be present because it is the file name; each later argument is
        // handled as one cell position.
        if (args.Length == 0)
        {
            Console.WriteLine("usage: UsiEasyHost FILE POSITION...");
            return 1;
        }
        // Pinning keeps the character pointer valid for the call. FileExists gets only that
        // pointer and no length.
        fixed (char* fileName = args[0])
        {
            Console.WriteLine(args[0] + (UsiEasyApi.FileExists(fileName) ? " exists" : " does not exist"));
        }
        for (int i = 1; i < args.Length; i++)
        {
            string position = args[i];
            fixed (char* data = position)
            {
                // The native string is delimited by its count, not by a terminator, so Length
                // comes from the managed string.
                telravik.dsc.cs text = new telravik.dsc.cs { Data = data, Length = (uint)position.Length };
                uint row = 0;
                uint column = 0;
                int nameResult = UsiEasyApi.CheckName(&text);
                // null is passed for the first parameter. row and column start at zero and are
                // overwritten only by a successful parse.
                int positionResult = UsiEasyApi.GetRowColumn(null, &text, &row, &column);
                // Results are shown as eight hex digits, the usual HRESULT form; for example
                // -2147024809 prints as 0x80070057.
                string line = "\"" + position + "\": CheckName 0x" + nameResult.ToString("X8") + ", GetRowColumn 0x" + positionResult.ToString("X8");
                // On failure GetRowColumn leaves row and column unwritten, so they would still
                // read 0. They are printed only when the call returns S_OK.
                if (positionResult == 0)
                {
                    line += ", row " + row + ", column " + column;
                }
                Console.WriteLine(line);
            }
        }
        return 0;
    }
}
