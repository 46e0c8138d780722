namespace Writer
{
    public partial class Writer
    {
        /// <summary>
        /// Describes the disc loaded in the drive
        /// </summary>
        /// <returns>Book type, size, status and x speed of the disc; "No Disc" as text without one</returns>
        public MediaInfo GetMediaInfo()
        {
            avMediaType Type = avWriter.GetMediaType();
            MediaInfo Info = new MediaInfo();

            Info.Bookmark = GetBookType(Type);
            Info.Size = avWriter.GetMediaSize();
            Info.Status = avWriter.GetMediaStatus();
            Info.Speed = GetWriteSpeed(Type, avWriter.GetMaxWriteSpeed());
            return Info;
        }

        public avMediaTypeM GetMediaType()
        {
            return (avMediaTypeM)avWriter.GetMediaType();
        }

        /// <summary>
        /// Starts erasing the disc; follow it with GetCurrentProgress()
        /// </summary>
        /// <returns>false when refused, see GetLastError()</returns>
        public bool Erase(avEraseModeM Mode)
        {
            return Check(avWriter.Erase((int)Mode), "Erase");
        }

        /// <returns>false when refused, see GetLastError()</returns>
        public bool ControlDrive(avCtrlCmdM Cmd)
        {
            return Check(avWriter.ControlDrive((int)Cmd), "ControlDrive");
        }

        //keeps the engine's error when a call was refused
        private bool Check(bool Done, string Function)
        {
            if (!Done)
            {
                lastErr.Code = avWriter.GetLastErrorCode();
                lastErr.Msg = avWriter.GetLastErrorMessage();
                lastErr.Function = Function;
            }
            return Done;
        }

        private void ReleaseResources()
        {
            avWriter.Release();
        }
    }
}
