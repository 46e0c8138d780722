using System;
using System.Linq;

namespace Writer
{
    public struct MediaInfo
    {
        public string Bookmark;
        public int Size;
        public string Status;
        public int Speed;

        public override string ToString()
        {
            // A zero size or zero speed is treated as no disc loaded, so a disc reporting speed 0
            // is shown as "No Disc" even when Bookmark and Status are set.
            if (Size == 0 || Speed == 0)
                return "No Disc";
            else
                return string.Format("{0} Size {1} {2} {3}x", Bookmark, Size, Status, Speed);
        }

    }

    public struct ErrAvWriter
    {
        public string Msg;
        public string Function;
        public int Code;


        public override string ToString()
        {
            return string.Format("[Err {0}] {1} in function '{2}'",
                Code, Msg, Function);
        }
    }

    //enums defined in C++
    //enums are "unmanaged" so they must be implemented here too
    /// <summary>
    /// Values must match the engine's native numbering and are sparse, so casting between this
    /// and the native enum relies on each number, not on declaration order.
    /// </summary>
    public enum avMediaTypeM
    {
        Unknown = 0, CdRom = 1, CdR = 2, CdRW = 3, DvdRom = 4, DvdR = 5, DvdRW = 6, DvdRDLSR = 20, DvdRDLJR = 21,
        DvdRam = 7, DvdROW = 13, DvdPlusRW = 12, DvdPlusR = 11, DvdPlusRDL = 18, BdRom = 30, BdRSR = 31, BdRam = 33,
        HdDvdRom = 40, HdDvdR = 41, HdDvdRam = 44
    }

    /// <summary>
    /// Information about the state of the writing process, as exposed by avOutputTask
    /// </summary>
    public struct avProgress
    {

        /// <summary>
        /// Completeness of the action, from 0 to 1
        /// </summary>
        public double Progress;

        /// <summary>
        /// Description of the action being carried out by the burner, such as writing or formatting
        /// </summary>
        public avProgressState State;
    }

    /// <summary>
    /// Current action being carried out by the burner
    /// </summary>
    public enum avProgressState
    {

        avSTO_NotSpecified = 0,

        avSTO_Writing = 1,

        avSTO_ScanningFile = 2,

        avSTO_Finalising = 3,

        avSTO_Formatting = 4,

        avSTO_Erasing = 5,

        avSTO_Verifying = 6,

        avSTO_Reading = 7
    }


    /// <summary>
    /// Instructions to a cdRom drive
    /// </summary>
    public enum avCtrlCmdM
    {

        CheckDisc = 0,

        OpenTray = 1,

        CloseTray = 2,

        ResetLockCounter = 3,

        CloseTrayQuick = 4

    }

    /// <summary>
    /// Sets the capabilities of the Erase() function
    /// </summary>
    public enum avEraseModeM
    {
        /// <summary>
        /// Erase the entire disc
        /// </summary>
        Disc = 0,

        /// <summary>
        /// Erase just the files on the disc, which may be much
        /// quicker and guarantees they will be all overwritten.
        /// This is not supported by all drives or rewriteable media types.
        /// </summary>
        DiscMinimally = 1

    }


    public partial class Writer : IDisposable
    {
        //holds reference to any errs given by avWriter
        private ErrAvWriter lastErr;


        /// <summary>
        /// Returns what type of disc given enum represents
        /// </summary>
        /// <param name="MediaType">media type to get name of</param>
        /// <returns>A user-readable string describing given type</returns>
        private string GetBookType(avMediaType MediaType)
        {
            string Result = null;

            switch (MediaType)
            {
                case avMediaType.avMT_CD_ROM:
                    Result = "CD-ROM";
                    break;
                case avMediaType.avMT_CD_R:
                    Result = "CD-R";
                    break;
                case avMediaType.avMT_CD_RW:
                    Result = "CD-RW";
                    break;
                case avMediaType.avMT_DVD_ROM:
                    Result = "DVD-ROM";
                    break;
                case avMediaType.avMT_DVD_R:
                    Result = "DVD-R";
                    break;
                case avMediaType.avMT_DVD_RW:
                    Result = "DVD-RW";
                    break;
                case avMediaType.avMT_DVD_RAM:
                    Result = "DVD-RAM";
                    break;
                case avMediaType.avMT_DVD_ROW:
                    Result = "DVD-ROW";
                    break;
                case avMediaType.avMT_DVD_Plus_R:
                    Result = "DVD+R";
                    break;
                case avMediaType.avMT_DVD_Plus_RW:
                    Result = "DVD+RW";
                    break;
                case avMediaType.avMT_DVD_Plus_RDL:
                    Result = "DVD+R DL";
                    break;
                case avMediaType.avMT_DVD_RDL_SR:
                case avMediaType.avMT_DVD_RDL_JR:
                    Result = "DVD-R DL";
                    break;
                case avMediaType.avMT_BD_ROM:
                    Result = "BD-ROM";
                    break;
                case avMediaType.avMT_BD_RSR:
                    Result = "BD-R";
                    break;
                case avMediaType.avMT_BD_RAM:
                    Result = "BD-RE";
                    break;
                // HD DVD types and any value not listed here report "Unknown".
                default:
                    Result = "Unknown";
                    break;

            }
            return Result;
        }


        /// <summary>
        /// Converts burner speed number to x value for media given
        /// </summary>
        /// <param name="MediaType">Media type currently loaded by drive</param>
        /// <param name="speed">Burner speed at which to convert</param>
        /// <returns>x value of given drive speed</returns>
        private int GetWriteSpeed(avMediaType MediaType, int speed)
        {
            int Result = 1;

            // A CD's x value is the speed number itself; DVD-family and BD-family values are
            // rescaled. The range tests rely on the numeric order of avMediaType values, so
            // inserting or renumbering members can move a type into or out of a range.
            if (MediaType >= avMediaType.avMT_CD_ROM && MediaType <= avMediaType.avMT_CD_RW)
                Result = speed;
            if (MediaType >= avMediaType.avMT_DVD_ROM && MediaType <= avMediaType.avMT_DVD_RDL_JR)
                Result = speed * 176 / 1385;
            if (MediaType >= avMediaType.avMT_BD_ROM && MediaType <= avMediaType.avMT_BD_RAM)
                Result = speed * 176 / 4495;
            return Result;
        }

        /// <summary>
        /// Returns the current state of the writing process.
        /// </summary>
        /// <returns>avProgress info</returns>
        public avProgress GetCurrentProgress()
        {
            avProgress P = new avProgress();

            // Expected to lie between 0 and 1; the value is passed through with no clamping.
            P.Progress = avWriter.GetCurrentOutputProgress();
            // A native state with no matching member still casts and becomes an unnamed
            // avProgressState value rather than throwing.
            P.State = (avProgressState)avWriter.GetCurrentOutputState();
            return P;

        }

        public ErrAvWriter GetLastError()
        {
            // Returns a copy of the struct; before any error is recorded this is the default, with
            // Code 0 and null Msg and Function.
            return lastErr;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Resources are released only on an explicit Dispose call; a false argument does
            // nothing.
            if (disposing)
                ReleaseResources();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after Dispose keeps a derived finalizer from running the
            // release logic a second time.
            GC.SuppressFinalize(this);
        }
    }

}
