/*
 * Configures the column groups of a price-sheet grid and builds a paged list of station buttons
 * for this user control. InitColumnsName and ChangeVisibility both clear the colNameDictionary and
 * addorDelColumnIndexByDynamic fields; InitColumnsName then refills them with three price groups
 * and passes them to PriceSheetEditor. InitHideColumnsName and InitAddorDelColumnIndexByDynamic
 * build matching structures, a map from group label to column names and a list of column index
 * arrays, both in the same group order and both without the pallet group in the new format.
 * LoadStationButtons rebuilds the flpStations panel with at most ten buttons per page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using galdalor;
using galdalor.Client.BLL.Operate;
using galdalor.Client.BLL.Util;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
	/// <summary>
	/// 运价表编辑
	/// </summary>
	public partial class UCDynamicControl : UCContentControl
	{
		/// <summary>
		/// 初始化所有列名/选定/展示列
		/// </summary>
		/// <param name="isNewFormat"></param>
		private void InitColumnsName(bool isNewFormat)
		{
			// Both collections are refilled with Add below, and Dictionary.Add throws
			// ArgumentException on a key it already holds, so clearing first lets the method run
			// again, for example when the format changes.
			colNameDictionary.Clear();
			addorDelColumnIndexByDynamic.Clear();

			// The editor may have no dictionary yet on the first call; after an earlier call it
			// holds whatever was assigned to it at the end of that call.
			if (PriceSheetEditor.ColNameDictionary != null)
			{
				PriceSheetEditor.ColNameDictionary.Clear();
			}

			//整车市郊和市内
			if (isNewFormat)
			{
				//是否可见
				col_Citymun.Visible = col_cityoutsun.Visible = col_cityoutminpriceprice_per_kg.Visible = col_ttPrice.Visible = col_ctPrice.Visible = col_ClPrice.Visible = col_carriagechargeprice.Visible = col_fuelsurchargepriceprice.Visible = col_lloadingandunloadingpriceprice.Visible = col_weightinsurancepriceprice.Visible = 
				col_cityoutminprice.Visible = col_cityoutmetmorethanprice.Visible = col_cityoutmetlessthanprice.Visible = col_cityoutvehiclecharge.Visible = col_cityoutisnewpriceprice.Visible = col_Weber.Visible = col_PcWeber.Visible = 
				col_bKVehicle.Visible = col_bKVehiclePer.Visible = col_bKVehicleCat.Visible = col_bKVehicleStand.Visible = col_bKVehicleAddLift.Visible = col_bMonthSettle.Visible = col_bShift.Visible = col_vehicleInfo.Visible = true;
				// The chained assignment above sets every listed column to Visible = true. This
				// method never sets Visible to false, so a column made visible by an earlier call
				// stays visible.
				col_cityoutsun.HeaderText = "市内";
				// For a DataGridView column, Frozen also freezes every column displayed to its
				// left, so this column and the leading ones stay in place during horizontal
				// scrolling.
				col_cityoutminpriceprice_per_kg.Frozen = true;
				col_bKVehicle.HeaderText = "市郊";

				// Each group pairs a list of column Names with an array of column Index values.
				// The arrays hold only some of each group's columns: here there are seven names
				// but six indexes, and col_ctPrice is not among the indexes.
				List<string> cityOutNames = new List<string>() { col_ttPrice.Name, col_ctPrice.Name, col_ClPrice.Name, col_carriagechargeprice.Name, col_fuelsurchargepriceprice.Name, col_lloadingandunloadingpriceprice.Name, col_weightinsurancepriceprice.Name };
				int[] cityOutIndexes = new int[] { col_ttPrice.Index, col_ClPrice.Index, col_carriagechargeprice.Index, col_fuelsurchargepriceprice.Index, col_lloadingandunloadingpriceprice.Index, col_weightinsurancepriceprice.Index };

				List<string> carriageNames = new List<string>() { col_cityoutminprice.Name, col_cityoutmetmorethanprice.Name, col_cityoutmetlessthanprice.Name, col_cityoutvehiclecharge.Name, col_cityoutisnewpriceprice.Name, col_Weber.Name, col_PcWeber.Name };
				int[] carriageIndexes = new int[] { col_cityoutminprice.Index, col_cityoutmetmorethanprice.Index, col_cityoutisnewpriceprice.Index, col_Weber.Index };

				List<string> suburbNames = new List<string>() { col_bKVehicle.Name, col_bKVehiclePer.Name, col_bKVehicleCat.Name, col_bKVehicleStand.Name, col_bKVehicleAddLift.Name, col_bMonthSettle.Name, col_bShift.Name };
				int[] suburbIndexes = new int[] { col_bKVehicle.Index, col_bKVehiclePer.Index, col_bKVehicleCat.Index, col_bKVehicleStand.Index, col_bKVehicleAddLift.Index, col_bMonthSettle.Index, col_bShift.Index };
				// The index arrays are added below in the same order as these keys (市外零担, 运输费,
				// 市郊), so the i-th array belongs to the i-th group listed here.
				colNameDictionary.Add("市外零担", cityOutNames);
				colNameDictionary.Add("运输费", carriageNames);
				colNameDictionary.Add("市郊", suburbNames);
				PriceSheetEditor.ColNameDictionary = colNameDictionary;
				// Same pattern as the name map: clear whatever the editor holds, then give it this
				// control's refilled list.
				if (PriceSheetEditor.AddorDelColumnIndexByDynamic != null)
				{
					PriceSheetEditor.AddorDelColumnIndexByDynamic.Clear();
				}
				this.addorDelColumnIndexByDynamic.Add(cityOutIndexes);
				this.addorDelColumnIndexByDynamic.Add(carriageIndexes);
				this.addorDelColumnIndexByDynamic.Add(suburbIndexes);
				PriceSheetEditor.AddorDelColumnIndexByDynamic = this.addorDelColumnIndexByDynamic;
			}
			else
			{
				// The old format shows a different set: it adds col_cityinminprice and
				// col_cityoutmetprice, and it leaves out col_ctPrice, the per-kg, loading and
				// insurance price columns, col_PcWeber, the bKVehicle Per/Cat/Stand columns and
				// col_vehicleInfo.
				col_Citymun.Visible = col_cityoutsun.Visible = col_cityinminprice.Visible = col_ttPrice.Visible = col_ClPrice.Visible = col_carriagechargeprice.Visible = col_fuelsurchargepriceprice.Visible = 
				col_cityoutminprice.Visible = col_cityoutmetlessthanprice.Visible = col_cityoutvehiclecharge.Visible = col_cityoutmetprice.Visible = col_cityoutisnewpriceprice.Visible = col_Weber.Visible = 
				col_bKVehicle.Visible = col_bKVehicleAddLift.Visible = col_bMonthSettle.Visible = col_bShift.Visible = true;

				// The groups are smaller than in the new format: four names with one index, six
				// names with two indexes, and four names with four indexes.
				List<string> cityOutNames = new List<string>() { col_ttPrice.Name, col_ClPrice.Name, col_carriagechargeprice.Name, col_fuelsurchargepriceprice.Name };
				int[] cityOutIndexes = new int[] { col_ttPrice.Index };

				List<string> carriageNames = new List<string>() { col_cityoutminprice.Name, col_cityoutmetlessthanprice.Name, col_cityoutvehiclecharge.Name, col_cityoutmetprice.Name, col_cityoutisnewpriceprice.Name, col_Weber.Name };
				int[] carriageIndexes = new int[] { col_cityoutminprice.Index, col_cityoutmetprice.Index };

				List<string> suburbNames = new List<string>() { col_bKVehicle.Name, col_bKVehicleAddLift.Name, col_bMonthSettle.Name, col_bShift.Name };
				int[] suburbIndexes = new int[] { col_bKVehicle.Index, col_bKVehicleAddLift.Index, col_bMonthSettle.Index, col_bShift.Index };
				col_cityoutsun.HeaderText = "市内";
				// The freeze anchor here is col_cityinminprice, which only this format makes
				// visible.
				col_cityinminprice.Frozen = true;
				col_bKVehicle.HeaderText = "市郊";
				// Only the old format renames col_ttPrice's header.
				col_ttPrice.HeaderText = "市外";


				colNameDictionary.Add("市外零担", cityOutNames);
				colNameDictionary.Add("运输费", carriageNames);
				colNameDictionary.Add("市郊", suburbNames);
				PriceSheetEditor.ColNameDictionary = colNameDictionary;

				if ( PriceSheetEditor.AddorDelColumnIndexByDynamic != null)
				{
					PriceSheetEditor.AddorDelColumnIndexByDynamic.Clear();
				}
				this.addorDelColumnIndexByDynamic.Add(cityOutIndexes);
				this.addorDelColumnIndexByDynamic.Add(carriageIndexes);
				this.addorDelColumnIndexByDynamic.Add(suburbIndexes);
				PriceSheetEditor.AddorDelColumnIndexByDynamic = this.addorDelColumnIndexByDynamic;

			}

		}

		/// <summary>
		/// 初始化所有列名/选定/隐藏列
		/// </summary>
		/// <param name="isNewFormat"></param>
		/// <returns></returns>
		private Dictionary<string, List<string>> InitHideColumnsName(bool isNewFormat)
		{
			// A new dictionary is built on every call and is not stored in a field here, so
			// callers get their own copy of the group map.
			Dictionary<string, List<string>> hrl = new Dictionary<string, List<string>>();
			// Each list holds the Name strings of one group. The groups match those in
			// InitAddorDelColumnIndexByDynamic, but the columns do not always match: 目的 lists six
			// names there and three indexes, and 按托 includes col_volumeChargeM, which has no index
			// entry.
			List<string> hrl2 = new List<string>() { col_startOffice.Name, col_startStationName.Name, col_startCity.Name, col_startCityName.Name, col_startName.Name, col_startTownName.Name, col_startProvince.Name, col_startArea.Name, col_startAddress.Name, col_startContact.Name };
			List<string> hrl3 = new List<string>() { col_endOffice.Name, col_endStationName.Name, col_endCity.Name, col_endCityName.Name, col_endName.Name, col_endTownName.Name };
			List<string> hrl4 = new List<string>() { col_timeLimit.Name, col_vehicleReturnDays.Name, col_isCarTransport.Name, col_itemNumber.Name, col_remark.Name };
			List<string> hrl5 = new List<string>() { col_measureUnit.Name, col_minPrice.Name, col_loadWeight.Name, col_lessingriance.Name, col_DiscountRatio.Name };
			List<string> hrl6 = new List<string>() { col_vehicleDiscountCity.Name, col_vehicleDiscountArea.Name, col_starTtime.Name, col_endTime.Name, col_vehicleMinPrice.Name, col_vehicleDiscount.Name, col_floorPrice.Name, col_floorDiscountRatio.Name };
			List<string> hrl7 = new List<string>() { col_bkmin.Name, col_outsideKilometre.Name, col_KillPer.Name, col_MorePer.Name, col_KillAdd.Name };
			List<string> hrl8 = new List<string>() { col_shipping.Name, col_shippingice.Name, col_fuelsurchargeprice.Name, col_fuelsurcharge.Name, col_lightGoodsPrice.Name };
			List<string> hrl9 = new List<string>() { col_apply.Name, col_applyice.Name };
			List<string> hrl10 = new List<string>() { col_topIncluded.Name, col_closeMethod.Name, col_roadSectionNumber.Name, col_closeWeight.Name };
			List<string> hrl11 = new List<string>() { col_lbCharge.Name, col_bcBinding.Name, col_volumeChargeM.Name, col_cube.Name, col_cubeCharge.Name, col_nonStandardStack.Name, col_lengthPerMeter.Name };
			List<string> hrl12 = new List<string>() { col_perkg.Name, col_packageitemprice.Name, col_lzjpBaogje.Name, col_weightInsurance.Name };
            List<string> Nothing = new List<string>() { col_custClass.Name, col_policy.Name, col_policies.Name, col_orderNum.Name, col_validity.Name, col_levelName.Name };

			// There are twelve groups, added in the same order as the index arrays in
			// InitAddorDelColumnIndexByDynamic.
			hrl.Add("起运", hrl2);
			hrl.Add("目的", hrl3);
			hrl.Add("备注", hrl4);
			hrl.Add("单位", hrl5);
			hrl.Add("整车折费", hrl6);
			hrl.Add("重货", hrl7);
			hrl.Add("轻货", hrl8);
			hrl.Add("适用", hrl9);
			hrl.Add("超材料", hrl10);
			hrl.Add("按托", hrl11);
			hrl.Add("按件", hrl12);
            hrl.Add("不变", Nothing);

			if (isNewFormat)
			{
				// In the new format eleven groups remain. The key is always present at this point,
				// so Remove succeeds.
				hrl.Remove("按托");
			}

			return hrl;
		}

		/// <summary>
		/// 初始化展示列/删除列
		/// </summary>
		/// <param name="isNewFormat"></param>
		/// <returns></returns>
		private List<int[]> InitAddorDelColumnIndexByDynamic(bool isNewFormat)
		{
			// Entry order follows the key order of the map from InitHideColumnsName, so the two
			// results can be read position by position.
			List<int[]> hrl3 = new List<int[]>();

			//起运
			int[] startIndexes = new int[] { col_startOffice.Index, col_startStationName.Index, col_startCity.Index, col_startCityName.Index, col_startName.Index, col_startProvince.Index, col_startArea.Index, col_startAddress.Index, col_startContact.Index };
			//目的
			int[] endIndexes = new int[] { col_endOffice.Index, col_endName.Index, col_endTownName.Index };
			//备注
			int[] remarkIndexes = new int[] { col_timeLimit.Index, col_vehicleReturnDays.Index, col_isCarTransport.Index, col_itemNumber.Index, col_remark.Index };
			//单位
			int[] unitIndexes = new int[] { col_measureUnit.Index, col_minPrice.Index, col_loadWeight.Index, col_lessingriance.Index, col_DiscountRatio.Index };
			//整车折费
			int[] vehicleIndexes = new int[] { col_vehicleDiscountCity.Index, col_vehicleDiscountArea.Index, col_starTtime.Index, col_endTime.Index, col_vehicleMinPrice.Index, col_vehicleDiscount.Index, col_floorPrice.Index, col_floorDiscountRatio.Index };
			//重货
			int[] heavyIndexes = new int[] { col_bkmin.Index, col_outsideKilometre.Index, col_KillPer.Index, col_MorePer.Index, col_KillAdd.Index };
			//轻货
			int[] lightIndexes = new int[] { col_shipping.Index, col_shippingice.Index, col_fuelsurchargeprice.Index, col_fuelsurcharge.Index, col_lightGoodsPrice.Index };
			//适用
			int[] applyIndexes = new int[] { col_apply.Index, col_applyice.Index };
			//超材料
			int[] overIndexes = new int[] { col_topIncluded.Index, col_closeMethod.Index, col_roadSectionNumber.Index, col_closeWeight.Index };
			//按托
			int[] palletIndexes = new int[] { col_lbCharge.Index, col_bcBinding.Index, col_cube.Index, col_cubeCharge.Index, col_nonStandardStack.Index, col_lengthPerMeter.Index };
			//按件
			int[] pieceIndexes = new int[] { col_perkg.Index, col_packageitemprice.Index, col_lzjpBaogje.Index, col_weightInsurance.Index };
			//不变
            int[] fixedIndexes = new int[] { col_custClass.Index, col_policy.Index, col_policies.Index, col_orderNum.Index, col_validity.Index, col_levelName.Index };

			hrl3.Add(startIndexes);
			hrl3.Add(endIndexes);
			hrl3.Add(remarkIndexes);
			hrl3.Add(unitIndexes);
			hrl3.Add(vehicleIndexes);
			hrl3.Add(heavyIndexes);
			hrl3.Add(lightIndexes);
			hrl3.Add(applyIndexes);
			hrl3.Add(overIndexes);
			hrl3.Add(palletIndexes);
			hrl3.Add(pieceIndexes);
            hrl3.Add(fixedIndexes);
			// In the new format the pallet group is dropped here, just as 按托 is removed from the
			// name map.
			if (isNewFormat)
			{
				// List.Remove compares int[] values by reference, so it removes exactly
				// palletIndexes, even if another array had the same contents. 按件 and 不变 then move
				// up one position, leaving eleven arrays.
				hrl3.Remove(palletIndexes);
			}
			return hrl3;


		}

		/// <summary>
		/// 根据编辑模式控制显隐
		/// </summary>
		/// <param name="isNewFormat"></param>
		private void ChangeVisibility(bool isNewFormat)
		{
			// These are the same fields InitColumnsName fills, and they are not refilled here. If
			// this runs after InitColumnsName, the groups it built are emptied.
			colNameDictionary.Clear();
			addorDelColumnIndexByDynamic.Clear();
			if (isNewFormat)
			{
				// Both branches share the same trailing thirteen columns. Only the new format
				// shows col_carriageage, col_AddCorrectWeight and col_HalfCarCorrectWeight; only
				// the old format shows col_oldLoadWeight, col_DispriceNew and
				// col_DVehicleCorrectWeight. Neither branch hides anything.
				col_carriageage.Visible = col_AddCorrectWeight.Visible = col_HalfCarCorrectWeight.Visible = col_MetLightCorrectWeight.Visible = col_OtherWeight.Visible = col_withinCityWeight.Visible = col_outOfcityStand.Visible = col_withinCity1_3.Visible = col_outofCity1_3.Visible =
				col_perkg1.Visible = col_packageitemprice1.Visible = col_withinCityLowStandardCharge.Visible = col_withinCityLowStandardMetCharge.Visible = col_withinCityMoreCharge.Visible = col_withinCityMoreMetCharge.Visible = col_outOfCityMetLessThanCharge.Visible  = true;
			}
			else
			{
				col_oldLoadWeight.Visible = col_DispriceNew.Visible = col_DVehicleCorrectWeight.Visible = col_MetLightCorrectWeight.Visible = col_OtherWeight.Visible = col_withinCityWeight.Visible = col_outOfcityStand.Visible = col_withinCity1_3.Visible = col_outofCity1_3.Visible = col_perkg1.Visible = col_packageitemprice1.Visible =
				col_withinCityLowStandardCharge.Visible = col_withinCityLowStandardMetCharge.Visible = col_withinCityMoreCharge.Visible = col_withinCityMoreMetCharge.Visible = col_outOfCityMetLessThanCharge.Visible  = true;
			}
		}

		/// <summary>
		/// 按页加载站点按钮
		/// </summary>
		/// <param name="pageIndex"></param>
		private void LoadStationButtons(int pageIndex)
		{
			// Removes the previous page's buttons before the panel is rebuilt.
			DisposeManager.ClearChildControls(flpStations);
			TabItemButton allButton = null;
			List<StationDTO> stations = OperateStation.GetSortedStationList(StaticDatas.listStation);
			// Pages are numbered from 1. The 全部 button is created only on page 1 and only when it
			// is not hidden, so it takes one of that page's ten slots.
			if (!hideAllStationButton && pageIndex == 1)
			{
				allButton = new TabItemButton();
				allButton.Text = "全部";
				allButton.Width = flpStations.Width;
				allButton.Height = 21;
				allButton.Cursor = Cursors.Hand;
				allButton.SelectedBackgroundColor = Color.FromArgb(29, 125, 186);
				allButton.SelectedBorderColor = Color.FromArgb(29, 125, 186);
				allButton.SelectedForeColor = Color.White;
				allButton.UnSelectedBackgroundColor = Color.White;
				allButton.UnSelectedBorderColor = Color.White;
				allButton.UnSelectForeColor = Color.FromArgb(29, 125, 186);
				allButton.TextAlign = ContentAlignment.MiddleCenter;
				allButton.AutoEllipsis = true;
				allButton.Font = FontManager.CommonFont;
				allButton.Margin = new Padding(3, 10, 3, 3);
				// It shares StationButton_Click with the station buttons, but its Tag is left
				// unset, while each station button's Tag holds its StationDTO.
				allButton.Click += new EventHandler(StationButton_Click);
				flpStations.Controls.Add(allButton);
			}
			// allButton is null on later pages or when the button is hidden, so the stored
			// all-stations selection is marked only when the button exists.
			if (allButton != null && isAllStationSelected)
			{
				allButton.OnItemClick();
			}

			// With the 全部 button shown, page 1 shows stations 0–8 beside it, and each later page
			// shows ten stations. Page 2 starts at 2*10-10-1 = 9, page 3 at 19. Without the
			// button, page p simply starts at (p-1)*10.
			int startIndex = 0;
			if (!hideAllStationButton)
			{
				startIndex = pageIndex == 1 ? (pageIndex - 1) * 9 : (pageIndex - 1) * 10 - 1;
			}
			else
			{
				startIndex = (pageIndex - 1) * 10;
			}

			// The upper bound is startIndex+9 on page 1 with the 全部 button and startIndex+10
			// otherwise. The loop also stops at the end of the list or when the list is null. For
			// example, with 25 stations and the button shown, page 3 runs i = 19..24 and makes six
			// buttons.
			for (int i = startIndex; i < (hideAllStationButton ? startIndex + 10 : pageIndex == 1 ? startIndex + 9 : startIndex + 10) && stations != null && i < stations.Count; i++)
			{
				TabItemButton stationButton = new TabItemButton();
				stationButton.Text = stations[i].StationName;
				stationButton.Width = flpStations.Width;
				stationButton.Height = 21;
				stationButton.Cursor = Cursors.Hand;
				stationButton.SelectedBackgroundColor = Color.FromArgb(29, 125, 186);
				stationButton.SelectedBorderColor = Color.FromArgb(29, 125, 186);
				stationButton.SelectedForeColor = Color.White;
				stationButton.UnSelectedBackgroundColor = Color.White;
				stationButton.UnSelectedBorderColor = Color.White;
				stationButton.UnSelectForeColor = Color.FromArgb(29, 125, 186);
				// The StationDTO in Tag is the only link from a button back to its station.
				stationButton.Tag = stations[i];
				stationButton.TextAlign = ContentAlignment.MiddleCenter;
				stationButton.AutoEllipsis = true;
				stationButton.Font = FontManager.CommonFont;
				stationButton.Margin = new Padding(3, 10, 3, 3);
				stationButton.Click += new EventHandler(StationButton_Click);
				// The stored selection is matched by comparing StationId values with Equals, and a
				// matching button is shown as selected as it is created.
				if (selectedStation != null && stations[i].StationId.Equals(selectedStation.StationId))
				{
					stationButton.OnItemClick();
				}
				flpStations.Controls.Add(stationButton);
			}
		}
	}
}
