using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using galdalor.Client.BLL.Operate;
using galdalor.Client.BLL.Util;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Evverel.Tests
{
    // sets the client's static station data, which the server tests read: runs with them, not beside them
    [Collection("Server")]
    public class SharedTests
    {
        [Fact]
        public void SpreadsheetIsWrittenAndReadBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            var excel = new ExcelWriter();
            excel.CreateSheet("对账");
            excel.CreateRow(25);
            excel.CreateMergeHeaderCellString("标题", 3);
            excel.CreateRow();
            excel.CreateCellString("单号", -1, ExcelWriter.EnumStyle.Header, "");
            excel.CreateCellNumber((int?)null);
            excel.CreateCellFeeNumber(12.5m);
            excel.CreateCellString("末列", 5, ExcelWriter.EnumStyle.None, "");
            excel.Save(file);
            using (var stream = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(stream).GetSheet("对账");
                Assert.Equal("标题", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("A1:C1", sheet.GetMergedRegion(0).FormatAsString());
                var row = sheet.GetRow(1);
                Assert.Equal("单号", row.GetCell(0).StringCellValue);
                Assert.Equal(NPOI.SS.UserModel.CellType.Blank, row.GetCell(1).CellType);
                Assert.Equal(12.5, row.GetCell(2).NumericCellValue);
                Assert.Equal("末列", row.GetCell(4).StringCellValue);
            }
            File.Delete(file);
        }

        [Fact]
        public void LogisticsLabelDrawsTheQrMatrixInsideItsMargin()
        {
            var matrix = new QRCoder.QRCodeGenerator().CreateQrCode("*A123*", QRCoder.QRCodeGenerator.ECCLevel.M).ModuleMatrix;
            int count = matrix.Count - 8;
            using (Bitmap label = DrawManager.GetLogisticsLabel("*A123*", 1, false))
            {
                Assert.Equal((count + 2) * 2, label.Width);
                Assert.Equal(255, label.GetPixel(0, 0).R);
                for (int y = 0; y < count; y++)
                    for (int x = 0; x < count; x++)
                        Assert.Equal(matrix[y + 4][x + 4], label.GetPixel((x + 1) * 2, (y + 1) * 2).R == 0);
            }
        }

        [Fact]
        public void MonthAndDayBounds()
        {
            var day = new DateTime(2024, 2, 15, 13, 30, 0);
            Assert.Equal(new DateTime(2024, 2, 1), DateTimeOperate.GetFirstTimeOfMonth(day));
            Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), DateTimeOperate.GetLastTimeOfMonth(day));
            Assert.Equal(new DateTime(2024, 2, 15, 23, 59, 59), DateTimeOperate.GetLastTimeOfDate(day));
        }

        [Fact]
        public void LabelStripIsOneSlotPerFlagWithGapsBetween()
        {
            using (Bitmap strip = DrawManager.GetLabelSet(true, false, true, true, false, 4))
                Assert.Equal(new Size(3 * 16 + 2 * 4, 15), strip.Size);
            Assert.Null(DrawManager.GetLabelSet(false, false, false, false, false));
        }

        [Fact]
        public void BarcodeWidthFollowsTheCode128Symbols()
        {
            // start, two data symbols, check symbol (11 modules each), stop (13), 10-module quiet zones
            using (Image barcode = GenCode128.Code128Rendering.MakeBarcodeImage("A1", 2))
                Assert.Equal((4 * 11 + 13 + 20) * 2, barcode.Width);
        }

        [Fact]
        public void DispatchStationsAreTheInputStationAndEnabledExperienceStations()
        {
            StaticDatas.InputStationId = "S1";
            StaticDatas.listStation = new List<StationDTO>
            {
                new StationDTO { StationId = "S1", IsEnabled = "Enabled" },
                new StationDTO { StationId = "S2", IsEnabled = "Enabled", ExperienceIdentification = "Experience" },
                new StationDTO { StationId = "S3", IsEnabled = "Disabled", ExperienceIdentification = "Experience" },
                new StationDTO { StationId = "S4", IsEnabled = "Enabled" },
            };
            Assert.Equal(new[] { "S1", "S2" }, OperateStation.GetDispatchStationList());
            StaticDatas.listStation = null;
        }
    }
}
