using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ee56ControlLib;
using evverel;
using Xunit;

namespace Evverel.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void CalendarPickerKeepsSelectDateWithinBounds()
        {
            var picker = new CalendarPicker { MinDate = new DateTime(2024, 1, 1), MaxDate = new DateTime(2024, 12, 31) };
            picker.SelectDate = new DateTime(2020, 5, 5);
            Assert.Equal(new DateTime(2024, 1, 1), picker.SelectDate);
            picker.SelectDate = new DateTime(2030, 1, 1);
            Assert.Equal(new DateTime(2024, 12, 31), picker.SelectDate);
            picker.MaxDate = new DateTime(2024, 6, 30);
            Assert.Equal(new DateTime(2024, 6, 30), picker.SelectDate);
            Assert.Equal("2024-06-30", picker.Text);
        }

        private static void ClickLink(UCPagination pagination, string text)
        {
            LinkLabel link = pagination.Controls[0].Controls.OfType<LinkLabel>().Single(l => l.Text == text);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        [Fact]
        public void PaginationPagesWithinTotalAndRaisesOnlyOnChange()
        {
            var pagination = new UCPagination { TotalPage = 3, CurrentPage = 1 };
            int raised = 0;
            pagination.OnNextPageClicked += delegate { raised++; };
            pagination.OnPreviousClicked += delegate { raised++; };
            ClickLink(pagination, "上一页");
            Assert.Equal(1, pagination.CurrentPage);
            ClickLink(pagination, "下一页");
            ClickLink(pagination, "下一页");
            ClickLink(pagination, "下一页");
            Assert.Equal(3, pagination.CurrentPage);
            Assert.Equal(2, raised);
            ClickLink(pagination, "首页");
            Assert.Equal(1, pagination.CurrentPage);
        }

        private static void ClickHeader(DataGridViewCheckboxHeaderCell cell, int x, int y)
        {
            typeof(DataGridViewCheckboxHeaderCell).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(cell, new object[] { new DataGridViewCellMouseEventArgs(0, -1, x, y, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)) });
        }

        [Fact]
        public void CheckAllHeaderTogglesOnlyInsideItsBox()
        {
            var cell = new DataGridViewCheckboxHeaderCell { CheckPoint = new Point(4, 4) };
            bool? state = null;
            cell.OnCheckBoxClicked += (s, e) => state = e.CheckedState;
            ClickHeader(cell, 40, 6);
            Assert.Null(state);
            ClickHeader(cell, 8, 8);
            Assert.True(cell.Checked);
            Assert.True(state);
            cell.PerformChecked = false;
            ClickHeader(cell, 8, 8);
            Assert.True(cell.Checked);
            Assert.False(state);
        }

        [Fact]
        public void TabItemButtonSelectsOneAmongSiblings()
        {
            var panel = new Panel();
            var first = new TabItemButton();
            var second = new TabItemButton();
            panel.Controls.Add(first);
            panel.Controls.Add(second);
            first.OnItemClick();
            second.OnItemClick();
            Assert.False(first.IsSelected);
            Assert.True(second.IsSelected);
        }

        [Fact]
        public void TextRegexRulesJudgeTheInput()
        {
            var mobile = new AlphaBlendTextBox();
            SetControlStyle.SetTextRegexMobile(mobile);
            mobile.Text = "1380013800";
            Assert.False(mobile.IsRegexMatchs);
            mobile.Text = "13800138000";
            Assert.True(mobile.IsRegexMatchs);
            var amount = new XTextBox();
            SetControlStyle.SetTextRegexFloat(amount, 2, 6);
            amount.Text = "1234567";
            Assert.False(amount.IsRegexMatchs);
            amount.Text = "123456.78";
            Assert.True(amount.IsRegexMatchs);
        }

        [Fact]
        public void AmountsTreatNullAsZeroAndBadTextAsDefault()
        {
            Assert.Null(SetControlStyle.CalculateToDecimal(null, null));
            Assert.Equal(1.5m, SetControlStyle.CalculateToDecimal(1.5m, null));
            Assert.Equal(-2m, SetControlStyle.SubstractToDecimal(null, 2m));
            Assert.Equal(7m, SetControlStyle.ConvertToDecimal("fee", "form", "abc", 7m));
            Assert.Null(SetControlStyle.ConvertToInt("copies", "form", " ", null));
            Assert.Equal(3, SetControlStyle.ConvertToInt("copies", "form", "3"));
        }
    }
}
