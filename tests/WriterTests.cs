/*
 * Tests Writer against the avWriter engine: each test loads its own disc with InsertDisc, then
 * checks the media info text, erase progress, kept errors and tray control. The drive state is
 * static and shared, so parallel test runs are turned off for the assembly.
 */
using System.Collections.Generic;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Writer.Tests
{
	public class WriterTests
	{
		/// <summary>
		/// As the expected texts show, the engine speed becomes an x speed by disc type: 48 on a
		/// CD-R reads 48x, 69 on a DVD-R DL 8x, 307 on a BD-R 12x.
		/// </summary>
		[Theory]
		[InlineData(avMediaType.avMT_CD_R, 700, 48, "CD-R Size 700 Blank 48x")]
		[InlineData(avMediaType.avMT_DVD_RDL_JR, 8152, 69, "DVD-R DL Size 8152 Blank 8x")]
		[InlineData(avMediaType.avMT_BD_RSR, 23841, 307, "BD-R Size 23841 Blank 12x")]
		[InlineData(avMediaType.avMT_HD_DVD_R, 15000, 40, "Unknown Size 15000 Blank 1x")]
		[InlineData(avMediaType.avMT_DVD_R, 4489, 5, "No Disc")]
		public void MediaInfoGivesBookTypeAndXSpeed(avMediaType type, int size, int speed, string expected)
		{
			avWriter.InsertDisc(type, size, "Blank", speed);
			using (Writer writer = new Writer())
				Assert.Equal(expected, writer.GetMediaInfo().ToString());
		}

		[Fact]
		public void EraseReportsRisingProgressAndLeavesTheDiscBlank()
		{
			avWriter.InsertDisc(avMediaType.avMT_DVD_Plus_RW, 4489, "Complete", 126);
			using (Writer writer = new Writer())
			{
				Assert.True(writer.Erase(avEraseModeM.DiscMinimally));
				List<double> seen = new List<double>();
				avProgress P;
				while ((P = writer.GetCurrentProgress()).State == avProgressState.avSTO_Erasing)
				{
					seen.Add(P.Progress);
					Thread.Sleep(5);
				}
				// At least two readings, the last above the first, show progress rising while the
				// engine erases in the background.
				Assert.True(seen.Count > 1 && seen[seen.Count - 1] > seen[0]);
				Assert.Equal("DVD+RW Size 4489 Blank 16x", writer.GetMediaInfo().ToString());
			}
		}

		[Fact]
		public void RefusedEraseKeepsTheEngineError()
		{
			avWriter.InsertDisc(avMediaType.avMT_CD_R, 700, "Complete", 48);
			using (Writer writer = new Writer())
			{
				Assert.False(writer.Erase(avEraseModeM.Disc));
				Assert.Equal("[Err 2] The disc is not rewritable in function 'Erase'", writer.GetLastError().ToString());
			}
		}

		[Fact]
		public void OpenTrayTakesTheDiscOutOfReachUntilClosed()
		{
			avWriter.InsertDisc(avMediaType.avMT_DVD_R, 4489, "Blank", 126);
			using (Writer writer = new Writer())
			{
				Assert.True(writer.ControlDrive(avCtrlCmdM.OpenTray));
				Assert.Equal(avMediaTypeM.Unknown, writer.GetMediaType());
				// A check with the tray open is refused, and the kept error names ControlDrive.
				Assert.False(writer.ControlDrive(avCtrlCmdM.CheckDisc));
				Assert.Equal("ControlDrive", writer.GetLastError().Function);
				Assert.True(writer.ControlDrive(avCtrlCmdM.CloseTray));
				Assert.Equal(avMediaTypeM.DvdR, writer.GetMediaType());
			}
		}
	}
}
