/*
 * Reacts to replies from the message service for the insurance form. A balance-list reply picks
 * the account named "rxn.insurance", stores its id in shared static data and queues a follow-up
 * balance query with this form as the receiver. That query's reply may reveal the low-balance
 * label. Insurance session-end and validation replies are unpacked and passed to HandleSuccessMsg,
 * while failed refunds show error tips.
 */
namespace evverel {
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    public partial class InsuranceFormBase : PopupContentForm, IMessageControl {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void HandleRecievedMsg(CMessage msg) {
            // The processing indicator is closed for every reply, so the chained query below
            // reopens it before sending.
            DataProcessing.CloseDataProcessing();
            if (msg.BussinessType == EnumUIDataType.GetAccountBalanceList) {
                if (msg.Resut == 200) {
                    var accountBalances = msg.ContactObj as List<AccountBalanceDTO>;
                    if (accountBalances != null && accountBalances.Count > 0) {
                        foreach (var accountBalance in accountBalances) {
                            // Only the first matching account is taken; if none matches, the id
                            // stored by an earlier reply stays in place.
                            if (accountBalance.AccountName == "rxn.insurance") {
                                StaticDatas.InsuranceAccountBalanceId = accountBalance.AccountBalanceId;
                                break;
                            }
                        }
                    }
                    // When no id has been stored yet, no balance query is sent and the chain stops
                    // here.
                    if (StaticDatas.InsuranceAccountBalanceId != string.Empty) {
                        DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
                        MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.Query, EnumUIDataType.GetAccountBalance, this, StaticDatas.InsuranceAccountBalanceId));
                    }
                } else {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }
                return;
            }

            if (msg.BussinessType == EnumUIDataType.GetAccountBalance) {
                if (msg.ContactObj != null && msg.ContactObj is AccountBalanceDTO && msg.Resut == 200) {
                    var balance = (msg.ContactObj as AccountBalanceDTO).Balance;
                    var warning = (msg.ContactObj as AccountBalanceDTO).EarlyWarning;
                    // The label is only ever made visible here, never hidden; for example a
                    // balance of 80 against a warning of 100 shows it, while 100 against 100 does
                    // not.
                    if (balance.HasValue && warning.HasValue && balance.Value < warning.Value) {
                        lblBalanceWarning.Visible = true;
                    }
                }
            } else if (msg.BussinessType == EnumUIDataType.AddInsuranceSessionEnd || msg.BussinessType == EnumUIDataType.QueryValidateInsurance) {
                if (msg.ContactObj != null) {
                    var result = string.Empty;
                    var info = string.Empty;
                    if (msg.BussinessType == EnumUIDataType.AddInsuranceSessionEnd) {
                        // A session-end reply carries an object array with the result at index 0
                        // and the info text at index 1; a validation reply carries only the info
                        // string, so result stays empty.
                        result = (string)(msg.ContactObj as object[])[0];
                        info = (string)(msg.ContactObj as object[])[1];
                    } else if (msg.BussinessType == EnumUIDataType.QueryValidateInsurance) {
                        info = (string)msg.ContactObj;
                    }
                    HandleSuccessMsg(msg, info, result);
                } else {
                    // A null payload shows a fixed message and hides the balance warning.
                    n2ycEqAZcbQ.Text = "付款异常，请刷卡缴费！";
                    n2ycEqAZcbQ.Visible = true;
                    lblBalanceWarning.Visible = false;
                }
            } else if (msg.BussinessType == EnumUIDataType.RefundAccountBalance) {
                // Successful refunds need no handling here; only a non-200 result is reported.
                if (msg.Resut != 200) {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // components is released only on explicit disposal, not from a finalizer, before the
            // base class cleans up.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
