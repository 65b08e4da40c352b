/*
 * Fills a small summary tile with a count and an amount for each of three groups: loading,
 * outsourcing and reconsignment. The constructor gives every table label the shared fore color,
 * then applies the data style to the six value labels. Values are written either from a DTO or
 * from six nullable arguments. The nullable overload also sets IsCurrentDetailProcess.
 */
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class UCBriefReportDelivery : UCBriefReportBase
    {
        public UCBriefReportDelivery()
        {
            InitializeComponent();
            foreach (Control cc in tb1.Controls)
            {
                // This loop runs first, so the six style calls below are applied after the shared
                // fore color.
                cc.ForeColor = ColorManager.Manager_MainDisplayForeColor;
            }
            SetDataLableStyle(pjs);
            SetDataLableStyle(ch1);
            SetDataLableStyle(jsf);
            SetDataLableStyle(wxs);
            SetDataLableStyle(wwss);
            SetDataLableStyle(wsshf);
        }

        public void InitData(DeliveryReportDTO dto)
        {
            // This overload writes each value with ToString and leaves IsCurrentDetailProcess
            // untouched.
            wsshf.Text = dto.CountLoadingNote.ToString();
            jsf.Text = dto.PayVehicleFee.ToString();
            wxs.Text = dto.CountOutsourcingNote.ToString();
            pjs.Text = dto.PayOutsourcingFreightFee.ToString();
            wwss.Text = dto.CountReconsignmentNote.ToString();
            ch1.Text = dto.PayReconsignmentFee.ToString();
        }

        /// <summary>
        ///  初始化默认数据显示
        /// </summary>
        public void InitData(int? countLoading, decimal? loadingAmount, int? countoutsourcing, decimal? outsourcingAmount, int? countReconsignment, decimal? reconsignmentAmount)
        {
            // The flag starts true and any present value clears it, so it stays true only when all
            // six arguments are null; e.g. only reconsignmentAmount = 12.5 gives ch1 "12.5", the
            // other five "无", and false.
            IsCurrentDetailProcess = true;
            if (countLoading.HasValue)
            {
                wsshf.Text = countLoading.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                // A missing value shows the placeholder "无" instead of a number, so stale text
                // from an earlier call is replaced.
                wsshf.Text = "无";
            }
            if (loadingAmount.HasValue)
            {
                jsf.Text = loadingAmount.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                jsf.Text = "无";
            }
            if (countoutsourcing.HasValue)
            {
                wxs.Text = countoutsourcing.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                wxs.Text = "无";
            }
            if (outsourcingAmount.HasValue)
            {
                pjs.Text = outsourcingAmount.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                pjs.Text = "无";
            }
            if (countReconsignment.HasValue)
            {
                wwss.Text = countReconsignment.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                wwss.Text = "无";
            }
            if (reconsignmentAmount.HasValue)
            {
                ch1.Text = reconsignmentAmount.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                ch1.Text = "无";
            }
        }
    }
}
