/*
 * Runs a price-list popup with three tab buttons. Each tab click sends a GetLinePriceList request
 * carrying a list type and the staff id, and shows a wait image while the tabs and side list are
 * disabled. HandleRecievedMsg clears that busy state. Clicking the operation-type link in the
 * price grid brings the detail panel forward, and the back button sends it behind again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using evverel.Properties;

namespace evverel
{
	public partial class LinePriceForm : PopupManageForm, IMessageControl
	{
		public LinePriceForm()
		{
			// The designer leaves every ConnectDatagrid null, so the links to the grids have to be
			// made after InitializeComponent.
			InitializeComponent();
			SetControlStyle.SetManageDataGridViewStyle(dataGirdView_NewPriceInfo);
			dataGiridViewVScrollBar_newPriceList.ConnectDatagrid = dataGirdView_NewPriceInfo;
			SetControlStyle.SetManagePopupFormButtonStyle(btn_New);
			SetControlStyle.SetManageDataGridViewStyle(dataGirdView_Price);
			dataGiridViewVScrollBar_Price.ConnectDatagrid = dataGirdView_Price;
			SetControlStyle.SetManageDataGridViewStyle(dataGirdView_PriceDetail);
			dataGirdView_PriceDetail.ColumnHeadersDefaultCellStyle.Font = new Font("HeaderFontName", 9f);
			dataGiridViewVScrollBar_PriceDetail.ConnectDatagrid = dataGirdView_PriceDetail;

			DataGiridViewVScrollBar[] scrollBars = new DataGiridViewVScrollBar[]
			{
				dataGiridViewVScrollBar_newPriceList,
				dataGiridViewVScrollBar_Price,
				dataGiridViewVScrollBar_PriceDetail
			};
			foreach (DataGiridViewVScrollBar scrollBar in scrollBars)
			{
				scrollBar.SetSkin(Resources.btn_manageUp, Resources.btn_manageUp_on,
					Resources.btn_manageDown, Resources.btn_manageDown_on,
					Resources.btn_manageThrumb, Resources.btn_manageThrumb_on,
					Color.FromArgb(241, 241, 241));
			}

			SetControlStyle.SetManagePopupFormButtonStyle(btn_Back);
			// Raises lb_NewPrice_Click, which sends a type-1 request and leaves the tabs disabled
			// until a reply is handled.
			lb_NewPrice.PerformClick();

			// Twenty fixed 136-pixel labels fit inside the 143-pixel-wide grayScrollPanel.
			for (int i = 0; i < 20; i++)
			{
				Label itemLabel = new Label();
				itemLabel.Text = "ItemText";
				itemLabel.TextAlign = ContentAlignment.MiddleCenter;
				itemLabel.Font = FontManager.CommonFont;
				itemLabel.Size = new Size(136, 20);
				grayScrollPanel.AddItems(itemLabel);
			}
		}

		private void btn_New_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btn_Back_Click(object sender, EventArgs e)
		{
			// Puts the detail panel behind the price grid, undoing the BringToFront in the
			// link-click handler.
			xColorPanel2.SendToBack();
			dataGirdView_Price.Visible = true;
			btn_Back.Visible = false;
		}

		private void lb_HistoryPrice_Click(object sender, EventArgs e)
		{
			RequestLinePriceList(2);
			dataGirdView_Price.Visible = false;
			dataGirdView_NewPriceInfo.Visible = true;
		}

		private void lb_PriceDetail_Click(object sender, EventArgs e)
		{
			RequestLinePriceList(3);
			dataGirdView_Price.Visible = true;
			dataGirdView_NewPriceInfo.Visible = false;
		}

		private void lb_NewPrice_Click(object sender, EventArgs e)
		{
			RequestLinePriceList(1);
			dataGirdView_NewPriceInfo.Visible = true;
			dataGirdView_Price.Visible = false;
		}

		private void dataGirdView_Price_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex or ColumnIndex of -1 means a header was clicked. Column 1 is the
			// col_OperateType link column.
			if (e.ColumnIndex != -1 && e.RowIndex != -1 && e.ColumnIndex == 1)
			{
				xColorPanel2.BringToFront();
				btn_Back.Visible = true;
			}
		}

		private void RequestLinePriceList(int listType)
		{
			// The tabs stay disabled until HandleRecievedMsg runs, so they cannot start another
			// request while one is pending.
			lb_WaitForDataLoad.Visible = false;
			pic_Wait.Visible = true;
			lb_NewPrice.Enabled = false;
			lb_PriceDetail.Enabled = false;
			lb_HistoryPrice.Enabled = false;
			grayScrollPanel.Enabled = false;

			object[] args = new object[2];
			// ContactObj carries the list type (1 new, 2 history, 3 detail) in slot 0 and the
			// staff id in slot 1.
			args[0] = listType;
			args[1] = StaticDatas.StaffId;

			CMessage message = new CMessage(EnumMsgType.request);
			message.MsgControl = this;
			message.BussinessType = EnumUIDataType.GetLinePriceList;
			message.ContactObj = args;
			MessageService.GetInstant().PutMessage(message);
		}

		public void HandleRecievedMsg(CMessage msg)
		{
			// Reverses the busy state set in RequestLinePriceList.
			pic_Wait.Visible = false;
			lb_NewPrice.Enabled = true;
			lb_PriceDetail.Enabled = true;
			lb_HistoryPrice.Enabled = true;
			grayScrollPanel.Enabled = true;
		}
	}
}
