// Stand-in for the native disc-burning engine that Writer wraps: no machine here has the engine
// or a burner. It simulates one drive holding at most one disc, with only the members Writer calls
// and InsertDisc, which stands for the hand that puts a disc in.
using System.Threading;

/// <summary>
/// Media types, numbered as the engine numbers them
/// </summary>
public enum avMediaType
{
    avMT_Unknown = 0, avMT_CD_ROM = 1, avMT_CD_R = 2, avMT_CD_RW = 3, avMT_DVD_ROM = 4, avMT_DVD_R = 5, avMT_DVD_RW = 6,
    avMT_DVD_RAM = 7, avMT_DVD_Plus_R = 11, avMT_DVD_Plus_RW = 12, avMT_DVD_ROW = 13, avMT_DVD_Plus_RDL = 18,
    avMT_DVD_RDL_SR = 20, avMT_DVD_RDL_JR = 21, avMT_BD_ROM = 30, avMT_BD_RSR = 31, avMT_BD_RAM = 33,
    avMT_HD_DVD_ROM = 40, avMT_HD_DVD_R = 41, avMT_HD_DVD_RAM = 44
}

public static class avWriter
{
    private const int Erasing = 5;

    private static readonly object sync = new object();
    private static bool hasDisc, trayOpen;
    private static avMediaType discType;
    private static int discSize, discSpeed;
    private static string discStatus;
    private static double progress;
    private static int state;
    private static int errorCode;
    private static string errorMessage;

    /// <summary>
    /// Puts a disc into the drive and closes the tray
    /// </summary>
    public static void InsertDisc(avMediaType type, int size, string status, int speed)
    {
        lock (sync)
        {
            hasDisc = true;
            trayOpen = false;
            discType = type;
            discSize = size;
            discStatus = status;
            discSpeed = speed;
        }
    }

    private static bool DiscInReach
    {
        get { return hasDisc && !trayOpen; }
    }

    public static avMediaType GetMediaType() { lock (sync) return DiscInReach ? discType : avMediaType.avMT_Unknown; }

    public static int GetMediaSize() { lock (sync) return DiscInReach ? discSize : 0; }

    public static string GetMediaStatus() { lock (sync) return DiscInReach ? discStatus : null; }

    public static int GetMaxWriteSpeed() { lock (sync) return DiscInReach ? discSpeed : 0; }

    public static double GetCurrentOutputProgress() { lock (sync) return progress; }

    public static int GetCurrentOutputState() { lock (sync) return state; }

    public static int GetLastErrorCode() { lock (sync) return errorCode; }

    public static string GetLastErrorMessage() { lock (sync) return errorMessage; }

    /// <summary>
    /// Starts erasing a rewritable disc in the background; mode 1 (minimal) is the quicker one
    /// </summary>
    public static bool Erase(int mode)
    {
        lock (sync)
        {
            if (!DiscInReach)
                return Refuse(1, "No disc in the drive");
            if (discType != avMediaType.avMT_CD_RW && discType != avMediaType.avMT_DVD_RW && discType != avMediaType.avMT_DVD_RAM
                && discType != avMediaType.avMT_DVD_Plus_RW && discType != avMediaType.avMT_BD_RAM)
                return Refuse(2, "The disc is not rewritable");
            if (state != 0)
                return Refuse(3, "The drive is busy with another task");
            state = Erasing;
            progress = 0;
        }
        int step = mode == 1 ? 20 : 60;
        new Thread(() =>
        {
            for (int i = 1; i <= 10; i++)
            {
                Thread.Sleep(step);
                lock (sync)
                {
                    if (state != Erasing)
                        return;
                    progress = i / 10.0;
                }
            }
            lock (sync)
            {
                discStatus = "Blank";
                state = 0;
            }
        }) { IsBackground = true }.Start();
        return true;
    }

    /// <summary>
    /// 0 check disc, 1 open tray, 2 close tray, 3 reset lock counter, 4 close tray quick
    /// </summary>
    public static bool ControlDrive(int cmd)
    {
        lock (sync)
        {
            switch (cmd)
            {
                case 0:
                    return DiscInReach || Refuse(1, "No disc in the drive");
                case 1:
                    trayOpen = true;
                    return true;
                case 2:
                case 4:
                    trayOpen = false;
                    return true;
                case 3:
                    return true;
                default:
                    return Refuse(4, "Unknown drive command");
            }
        }
    }

    /// <summary>
    /// Releases the engine, ending a running task
    /// </summary>
    public static void Release()
    {
        lock (sync)
            state = 0;
    }

    private static bool Refuse(int code, string message)
    {
        errorCode = code;
        errorMessage = message;
        return false;
    }
}
