/*
 * Walks the Writer wrapper on the console: optionally loads a disc from the arguments, prints its
 * info, erases it while polling progress, then opens the tray and prints the info again.
 */
using System;
using System.Threading;

namespace Writer.Example
{
    /// <summary>
    /// Usage: [TYPE SIZE STATUS SPEED], e.g. DVD_Plus_RW 4489 Blank 126, puts that disc into the
    /// stand-in drive first; without it the drive stays empty.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The type name gets the avMT_ prefix, so DVD_Plus_RW parses as avMT_DVD_Plus_RW; a
            // bad name or number throws.
            if (args.Length == 4)
                avWriter.InsertDisc((avMediaType)Enum.Parse(typeof(avMediaType), "avMT_" + args[0]),
                    int.Parse(args[1]), args[2], int.Parse(args[3]));

            using (Writer writer = new Writer())
            {
                Console.WriteLine(writer.GetMediaInfo());
                if (writer.Erase(avEraseModeM.Disc))
                {
                    avProgress P;
                    while ((P = writer.GetCurrentProgress()).State == avProgressState.avSTO_Erasing)
                    {
                        Console.WriteLine("Erasing {0:P0}", P.Progress);
                        Thread.Sleep(100);
                    }
                    Console.WriteLine(writer.GetMediaInfo());
                }
                else
                    Console.WriteLine(writer.GetLastError());

                // An open tray takes the disc out of reach, so the next info reports no disc.
                if (!writer.ControlDrive(avCtrlCmdM.OpenTray))
                    Console.WriteLine(writer.GetLastError());
                Console.WriteLine(writer.GetMediaInfo());
            }
        }
    }
}
