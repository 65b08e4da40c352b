using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 开单界面：各片段读写而未声明的字段
    /// </summary>
    public partial class UCBilling
    {
        #region 代码中创建的控件

        /// <summary>货物行（开单时创建，放在货物面板上）</summary>
        private GoodsListItem GngcHvpdHQC;
        /// <summary>托运方查询框</summary>
        private SearchTextBoxDropDown consignorSearch;
        /// <summary>托运方电话查询框</summary>
        private SearchTextBoxDropDown txtTelPhone;
        /// <summary>收货方查询框</summary>
        private SearchTextBoxDropDown txtReceivingCompanySearch;
        /// <summary>收货方电话查询框</summary>
        private SearchTextBoxDropDown txtConsigneePhoneSearch;
        /// <summary>到站查询框</summary>
        private SearchTextBoxDropDown arrivalSearch;
        /// <summary>中转站查询框</summary>
        private SearchTextBoxDropDown transitSearch;
        /// <summary>往期单号查询框</summary>
        private SearchTextBoxDropDown beforeTimeNumSearch;
        private XToolTip tipCPickupPoint;
        private XToolTip tipCDeliveryPoint;
        /// <summary>单号框上方弹出的提示</summary>
        private ToolStripDropDown eClcH8ANcvo;

        #endregion

        #region 皮肤

        private Color EPQcHstOXEV;
        private Image sKPcH9QTcHJ;
        private Image gSrcHchyUxq;
        private Image OLIcHKKOmgE;
        private Image PsgcHF6G8l0;
        private Image xjrcHTAQZvL;
        private Image T3Xc7WdlTon;
        private Image ADpc7fpHphV;
        private Image y6oc7ieEQUL;
        private Image comboArrowImage;
        private Color MpGc74O0tj3;
        private Color Kgoc7OTcGMw;
        private Color WIsc7S4pAt8;
        private Color Sowc7xOC4Dd;
        private Color M1Ec70D2fRW;
        private Color hrsc7zkmj1J;
        private Color Q9ncHtaSJqD;
        private Color HdlcHw1NIL6;

        #endregion

        #region 状态

        /// <summary>界面模式（开单、改单、中转…），取自打开它的功能</summary>
        private EnumFunctionUIType gBKcHu9eEmo;
        /// <summary>当前的运单（改单时为读出的运单）</summary>
        private ConsignmentNoteDTO fgJcHeJjB4S;
        private ConsignmentNoteDTO m_consignmentNote;
        private bool m_isFirstInput;
        private bool m_isAllowSearch;
        private string m_lastSearchText;
        private Dictionary<string, string[]> m_dicConsigneeAddress;
        /// <summary>站点名称 → 地址、电话</summary>
        private Dictionary<string, string[]> es6cHyLoBXc;
        /// <summary>到站名称 → 国家代码、网点代码</summary>
        private Dictionary<string, string[]> dicScope;
        private List<TransportAreaDTO> listScope;
        private List<CooperationCarrierDTO> CbgcHVwsGaR;
        private List<CompanyCustomerDTO> onCcHgNxESY;
        private List<CompanyCustomerDTO> xeScH1ut8V3;
        private List<string> A1TcHhha8T2;
        private List<StationDTO> WrbcH6ShBhi;
        /// <summary>托运方、收货方的备注</summary>
        private string CtEcHnGM0Qs;
        private string pPFcHCl4Fqm;
        private string sendInformationMemo;
        private bool hasSendInformationMemo;
        private bool Vc0cHjOEpjA;
        private bool kE8cHYvUP69;
        private bool koIcHoUZww0;
        private bool isOpenConfirmDialog;
        private bool isPause;
        private bool isPrintQRCode;
        /// <summary>打开本界面的页面（StationCentreOrderPageConst）</summary>
        private string BU3cHXRwKQW;
        private bool DyTcHkydLDP;
        private bool M5TcHAY80BM;
        private bool TxncHbrcXww;
        private bool VgUcHMiStGI;
        private bool Y7XcHlQ5SuW;
        private bool wrBcHJuD1XH;
        private bool AQUcHqa7gH3;
        private bool B1PcHPaf6rH;
        private bool qsfcHR4m7Pu;

        #endregion
    }
}
