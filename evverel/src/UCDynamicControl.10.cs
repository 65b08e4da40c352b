/*
 * Turns a date into a Chinese month name, switches three option inputs together, and assigns
 * DataPropertyName on one shared set of grid columns for three list layouts: WeChat accounts,
 * detailed accounts and top-up reminders. The three binding methods write to the same column
 * objects, so the binding in effect for any column is whichever method last set it.
 * BindDataToColumnForWeiXin and BindDataToColumnForDetail cover the same account columns, and
 * Detail adds the seven extension columns. Call the binding that matches the list about to be
 * shown; calling a different one leaves columns bound to fields of another layout.
 */
using System;
using System.Windows.Forms;
using galdalor;

namespace evverel
{
  public partial class UCDynamicControl: UCContentControl
  {
    /// <summary>
    /// Returns the Chinese name of the month of the given date. For example, a date in March gives
    /// "三月" and December gives "十二月".
    /// </summary>
    private string GetMonthByTime(DateTime p_occurTime)
    {
      // Month is read once and switched on, so neither the year nor the time of day affects the
      // result.
      int lvar_month = p_occurTime.Month;
      // DateTime.Month always lies in 1 to 12, so one case always matches. The empty start value
      // is only what the method returns if no case is reached.
      string lvar_name = string.Empty;
      // Each case gives a two-character name except 十一月 and 十二月, which have three, so the result
      // is not of fixed length.
      switch (lvar_month)
      {
        case 1:
          lvar_name = "一月";
          break;
        case 2:
          lvar_name = "二月";
          break;
        case 3:
          lvar_name = "三月";
          break;
        case 4:
          lvar_name = "四月";
          break;
        case 5:
          lvar_name = "五月";
          break;
        case 6:
          lvar_name = "六月";
          break;
        case 7:
          lvar_name = "七月";
          break;
        case 8:
          lvar_name = "八月";
          break;
        case 9:
          lvar_name = "九月";
          break;
        case 10:
          lvar_name = "十月";
          break;
        case 11:
          lvar_name = "十一月";
          break;
        case 12:
          lvar_name = "十二月";
          break;
      }
      // The result is never null; at worst it is the empty start value.
      return lvar_name;
    }

    /// <summary>
    /// Switches the customer number, month and bank code fields together, so these three are always
    /// either all editable or all locked.
    /// </summary>
    private void ControlEnableWhenOption(bool p_enable)
    {
      // Only Enabled changes, so text or selections already in these inputs stay as they were
      // while the inputs are locked.
      txtUserNo.Enabled = p_enable;
      cmbMonth.Enabled = p_enable;
      cmbBankCode.Enabled = p_enable;
    }

    /// <summary>
    /// Binds the WeChat account list's columns to the data fields of its rows.
    /// </summary>
    private void BindDataToColumnForWeiXin()
    {
      // A column shows the data field whose name equals its DataPropertyName; if no field in the
      // bound rows has that name, the column stays empty.
      ClmNo.DataPropertyName = "SERIAL_NO";
      ClmCardMainID.DataPropertyName = "CARD_MAIN_ID";
      ClmUserNo.DataPropertyName = "USER_NO";
      ClmUserName.DataPropertyName = "USER_NAME";
      // The CARD_TYPE column is the field named EvveRel, and both account bindings set it at this
      // same point.
      EvveRel.DataPropertyName = "CARD_TYPE";
      ClmAddress.DataPropertyName = "ADDRESS";
      ClmBankName.DataPropertyName = "BANK_NAME";
      ClmBankAccount.DataPropertyName = "BANK_ACCOUNT";
      ClmRemainMoney.DataPropertyName = "REMAIN_MONEY";
      ClmFundUsed.DataPropertyName = "FUND_USED";
      ClmWriteFundMoney.DataPropertyName = "WRITE_FUND_MONEY";
      ClmCountLifeStage.DataPropertyName = "COUNT_LIFESTAGE";
      ClmEndLifeDate.DataPropertyName = "END_LIFE_DATE";
      ClmCloseAccountMonth.DataPropertyName = "CLOSE_ACCOUNT_MONTH";
      ClmPayMoneyMonth.DataPropertyName = "PAY_MONEY_MONTH";
      ClmMonEleVal.DataPropertyName = "MON_ELE_VAL";
      ClmIsSendMessage.DataPropertyName = "IS_SEND_MESSAGE";
      ClmLastThreePayMonth.DataPropertyName = "LAST_THREE_PAY_MONTH";
      ClmLastThreeCloseMonth.DataPropertyName = "LAST_THREE_CLOSE_MONTH";
      ClmThreeMonEleVal.DataPropertyName = "THREE_MON_ELE_VAL";
      ClmOweElePrice.DataPropertyName = "OWE_ELE_PRICE";
      ClmOweElePriceCount.DataPropertyName = "OWE_ELE_PRICE_COUNT";
      // POVERTY, PRIVILGE and OWE_KIND are written here exactly as the source field names, so they
      // must stay in this spelling to keep matching.
      ClmPoverty.DataPropertyName = "POVERTY";
      ClmPrivilge.DataPropertyName = "PRIVILGE";
      ClmOweKind.DataPropertyName = "OWE_KIND";
      // DEP_YuMin is the one mixed-case field name in this list and has to match the source field
      // as written.
      ClmDepYuMin.DataPropertyName = "DEP_YuMin";
      ClmAbleFundChaf.DataPropertyName = "ABLE_FUND_CHAF";
      ClmTotal.DataPropertyName = "TOTAL";
      ClmAble.DataPropertyName = "ABLE";
      ClmIsSenior.DataPropertyName = "IS_SENIOR";
      ClmUseCapacity.DataPropertyName = "USE_CAPACITY";
      ClmAble_BackYear.DataPropertyName = "ABLE_BACKYEAR";
      ClmFwsWantBackYear.DataPropertyName = "FWS_WANT_BACKYEAR";
      ClmPriceType.DataPropertyName = "PRICE_TYPE";
      // The mappings up to here are the same in BindDataToColumnForDetail, so renaming a shared
      // field means editing both methods.
      ClmCommercial.DataPropertyName = "COMMERCIAL";
      // The column and field names differ here, so renaming either one breaks this pairing
      // silently.
      ClmHelpPrice.DataPropertyName = "BHOUSE_PRICE";
      ClmWorkerPrice.DataPropertyName = "WORKER_PRICE";
      ClmThreeMonPriceVal.DataPropertyName = "THREEMON_PRICE_VAL";
      ClmBankman.DataPropertyName = "BANKMAN";
      ClmBankmanTel.DataPropertyName = "BANKMAN_TEL";
      ClmIsBackCard.DataPropertyName = "IS_BACKCARD";
      ClmVip.DataPropertyName = "VIP";
      ClmVipLevel.DataPropertyName = "VIP_LEVEL";
      ClmBackCardYear.DataPropertyName = "BACKCARD_YEAR";
      ClmReportLossMoney.DataPropertyName = "REPORT_LOSS_MONEY";
      ClmIsLocalRegion.DataPropertyName = "ISLOCALREGION";
      ClmBackRegion.DataPropertyName = "BACK_REGION";
      ClmHasDailOut.DataPropertyName = "HAS_DAIL_OUT";
      ClmSMSUserNo.DataPropertyName = "SMS_USER_NO";
      ClmControlOrder.DataPropertyName = "CONTROL_ORDER";
      ClmContractPhone.DataPropertyName = "CONTRACT_PHONE";
      ClmIsMustbuyOrder.DataPropertyName = "IS_MUSTBUY_ORDER";
      // TOUSU through AREA_INFO5 also close the detailed binding, with the same names in both.
      ClmTousu.DataPropertyName = "TOUSU";
      ClmSpecialCardType.DataPropertyName = "SPECIAL_CARD_TYPE";
      ClmProductInfo1.DataPropertyName = "PRODUCT_INFO1";
      ClmProductInfo2.DataPropertyName = "PRODUCT_INFO2";
      ClmProductInfo3.DataPropertyName = "PRODUCT_INFO3";
      ClmProductInfo4.DataPropertyName = "PRODUCT_INFO4";
      ClmAreaInfo1.DataPropertyName = "AREA_INFO1";
      ClmAreaInfo2.DataPropertyName = "AREA_INFO2";
      ClmAreaInfo3.DataPropertyName = "AREA_INFO3";
      ClmAreaInfo4.DataPropertyName = "AREA_INFO4";
      ClmAreaInfo5.DataPropertyName = "AREA_INFO5"; 
    }

    /// <summary>
    /// Binds the detailed account list. It carries the same fields as the WeChat list plus the
    /// EXT_INFO1 to EXT_INFO7 columns.
    /// </summary>
    private void BindDataToColumnForDetail()
    {
      // The same names are set in the same order as in the WeChat binding; the only difference is
      // the EXT_INFO block placed before TOUSU.
      ClmNo.DataPropertyName = "SERIAL_NO";
      ClmCardMainID.DataPropertyName = "CARD_MAIN_ID";
      ClmUserNo.DataPropertyName = "USER_NO";
      ClmUserName.DataPropertyName = "USER_NAME";
      EvveRel.DataPropertyName = "CARD_TYPE";
      ClmAddress.DataPropertyName = "ADDRESS";
      ClmBankName.DataPropertyName = "BANK_NAME";
      ClmBankAccount.DataPropertyName = "BANK_ACCOUNT";
      ClmRemainMoney.DataPropertyName = "REMAIN_MONEY";
      ClmFundUsed.DataPropertyName = "FUND_USED";
      ClmWriteFundMoney.DataPropertyName = "WRITE_FUND_MONEY";
      ClmCountLifeStage.DataPropertyName = "COUNT_LIFESTAGE";
      ClmEndLifeDate.DataPropertyName = "END_LIFE_DATE";
      ClmCloseAccountMonth.DataPropertyName = "CLOSE_ACCOUNT_MONTH";
      ClmPayMoneyMonth.DataPropertyName = "PAY_MONEY_MONTH";
      ClmMonEleVal.DataPropertyName = "MON_ELE_VAL";
      ClmIsSendMessage.DataPropertyName = "IS_SEND_MESSAGE";
      ClmLastThreePayMonth.DataPropertyName = "LAST_THREE_PAY_MONTH";
      ClmLastThreeCloseMonth.DataPropertyName = "LAST_THREE_CLOSE_MONTH";
      ClmThreeMonEleVal.DataPropertyName = "THREE_MON_ELE_VAL";
      ClmOweElePrice.DataPropertyName = "OWE_ELE_PRICE";
      ClmOweElePriceCount.DataPropertyName = "OWE_ELE_PRICE_COUNT";
      ClmPoverty.DataPropertyName = "POVERTY";
      ClmPrivilge.DataPropertyName = "PRIVILGE";
      ClmOweKind.DataPropertyName = "OWE_KIND";
      ClmDepYuMin.DataPropertyName = "DEP_YuMin";
      ClmAbleFundChaf.DataPropertyName = "ABLE_FUND_CHAF";
      ClmTotal.DataPropertyName = "TOTAL";
      ClmAble.DataPropertyName = "ABLE";
      ClmIsSenior.DataPropertyName = "IS_SENIOR";
      ClmUseCapacity.DataPropertyName = "USE_CAPACITY";
      ClmAble_BackYear.DataPropertyName = "ABLE_BACKYEAR";
      ClmFwsWantBackYear.DataPropertyName = "FWS_WANT_BACKYEAR";
      ClmPriceType.DataPropertyName = "PRICE_TYPE";
      ClmCommercial.DataPropertyName = "COMMERCIAL";
      ClmHelpPrice.DataPropertyName = "BHOUSE_PRICE";
      ClmWorkerPrice.DataPropertyName = "WORKER_PRICE";
      ClmThreeMonPriceVal.DataPropertyName = "THREEMON_PRICE_VAL";
      ClmBankman.DataPropertyName = "BANKMAN";
      ClmBankmanTel.DataPropertyName = "BANKMAN_TEL";
      ClmIsBackCard.DataPropertyName = "IS_BACKCARD";
      ClmVip.DataPropertyName = "VIP";
      ClmVipLevel.DataPropertyName = "VIP_LEVEL";
      ClmBackCardYear.DataPropertyName = "BACKCARD_YEAR";
      ClmReportLossMoney.DataPropertyName = "REPORT_LOSS_MONEY";
      ClmIsLocalRegion.DataPropertyName = "ISLOCALREGION";
      ClmBackRegion.DataPropertyName = "BACK_REGION";
      ClmHasDailOut.DataPropertyName = "HAS_DAIL_OUT";
      ClmSMSUserNo.DataPropertyName = "SMS_USER_NO";
      ClmControlOrder.DataPropertyName = "CONTROL_ORDER";
      ClmContractPhone.DataPropertyName = "CONTRACT_PHONE";
      ClmIsMustbuyOrder.DataPropertyName = "IS_MUSTBUY_ORDER";
      // Only this method sets the seven extension columns. The WeChat binding leaves them alone,
      // so after a switch from this layout they stay bound to EXT_INFO1 to EXT_INFO7.
      ClmExtInfo1.DataPropertyName = "EXT_INFO1";
      ClmExtInfo2.DataPropertyName = "EXT_INFO2";
      ClmExtInfo3.DataPropertyName = "EXT_INFO3";
      ClmExtInfo4.DataPropertyName = "EXT_INFO4";
      ClmExtInfo5.DataPropertyName = "EXT_INFO5";
      ClmExtInfo6.DataPropertyName = "EXT_INFO6";
      // EXT_INFO7 is the last extension column; an eighth would need a new column and a new line
      // here.
      ClmExtInfo7.DataPropertyName = "EXT_INFO7";
      ClmTousu.DataPropertyName = "TOUSU";
      ClmSpecialCardType.DataPropertyName = "SPECIAL_CARD_TYPE";
      ClmProductInfo1.DataPropertyName = "PRODUCT_INFO1";
      ClmProductInfo2.DataPropertyName = "PRODUCT_INFO2";
      ClmProductInfo3.DataPropertyName = "PRODUCT_INFO3";
      ClmProductInfo4.DataPropertyName = "PRODUCT_INFO4";
      ClmAreaInfo1.DataPropertyName = "AREA_INFO1";
      ClmAreaInfo2.DataPropertyName = "AREA_INFO2";
      ClmAreaInfo3.DataPropertyName = "AREA_INFO3";
      ClmAreaInfo4.DataPropertyName = "AREA_INFO4";
      ClmAreaInfo5.DataPropertyName = "AREA_INFO5";
    }

    /// <summary>
    /// Binds the reminder list's meter, value and reminder columns to their data fields. It sets
    /// only the columns named here, so any other column keeps whatever name a previous binding gave
    /// it.
    /// </summary>
    private void BindDataToColumnForChargeRemind()
    {
        // Clearing the name leaves this column unbound, so in the top-up reminder list it is not
        // filled from any data field.
        ClmNo.DataPropertyName = "";
        // From here on, every column except ClmNo is bound to a meter or reminder field. Together
        // with ClmNo, 25 columns are set.
        ClmMPointNo.DataPropertyName = "MPOINT_NO";
        ClmMeterNo.DataPropertyName = "METER_NO";
        // ClmUserNo, ClmUseCapacity and ClmBackRegion get the same field names as in both account
        // bindings, so these three columns bind the same way in all three layouts.
        ClmUserNo.DataPropertyName = "USER_NO";
        ClmMeterPlace.DataPropertyName = "METER_PLACE";
        ClmNowValue.DataPropertyName = "NOW_VALUE";
        ClmBoxNo.DataPropertyName = "BOX_NO";
        ClmBoardNo.DataPropertyName = "BOARD_NO";
        ClmMeterPlaceTail.DataPropertyName = "METER_PLACE_TAIL";
        ClmMaxValue.DataPropertyName = "MAX_VALUE";
        // ClmMeterTimes reads MPOINT_TIMES, not a name starting with METER_, so the column name
        // and field name differ here.
        ClmMeterTimes.DataPropertyName = "MPOINT_TIMES";
        ClmDayValue.DataPropertyName = "DAY_VALUE";
        ClmWakeUpDate.DataPropertyName = "WAKEUP_DATE";
        // REMIND_INFO1 to REMIND_INFO11 each map to their own column in numeric order. A missing
        // field shows as an empty column and raises no error.
        ClmRemindInfo1.DataPropertyName = "REMIND_INFO1";
        ClmRemindInfo2.DataPropertyName = "REMIND_INFO2";
        ClmRemindInfo3.DataPropertyName = "REMIND_INFO3";
        ClmRemindInfo4.DataPropertyName = "REMIND_INFO4";
        // These two lines between REMIND_INFO4 and REMIND_INFO5 do not move the columns on screen.
        // Setting DataPropertyName changes only what a column reads, not its DisplayIndex.
        ClmUseCapacity.DataPropertyName = "USE_CAPACITY";
        ClmBackRegion.DataPropertyName = "BACK_REGION";
        ClmRemindInfo5.DataPropertyName = "REMIND_INFO5";
        ClmRemindInfo6.DataPropertyName = "REMIND_INFO6";
        ClmRemindInfo7.DataPropertyName = "REMIND_INFO7";
        ClmRemindInfo8.DataPropertyName = "REMIND_INFO8";
        ClmRemindInfo9.DataPropertyName = "REMIND_INFO9";
        ClmRemindInfo10.DataPropertyName = "REMIND_INFO10";
        // No account-only column, such as ClmBankName or ClmExtInfo1, is reset here, so such a
        // column keeps its earlier field name when this layout is shown.
        ClmRemindInfo11.DataPropertyName = "REMIND_INFO11";
    }
	}
}
