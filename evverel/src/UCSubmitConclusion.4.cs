/*
 * Km_CheckedChanged reconfigures the conclusion-submission panel for whichever selection control
 * raised the event. Each call starts with the same reset: it hides the detail labels and rich text
 * box, empties the three search boxes and their lists, clears the stored id fields, hides all but
 * four grid columns and adds a linkman row. It then compares the sender with seven selection
 * controls and, for the one that matches, sets the visible columns, their bindings and headers,
 * the conclusion dropdown items, the search tips and the label colours. Afterwards it refreshes
 * the description column, repaints, applies either grid properties or a column index depending on
 * isDelete, and focuses the grid.
 */
using Api.Command;
using ee56ControlLib;
using Model;
using ee56PublicResource;
using ee56PublicResource.Quality;
using Model.Quality;
using Model.Quality.Rest;
using Model.Resource;
using Service.Quality;
using Service.Resource;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using nordevel.common;
using Model.CarBusiness;
using Service.CarBusiness;
using com.syvotro.common.widget;
using ee56PublicResource.CarBusiness;
using com.common.codefunc;
using Gma.QrCodeNet.Encoding;

namespace evverel
{
    public partial class UCSubmitConclusion : UCContentControl, IMessageControl
    {
        /// <summary>
        /// Shared handler for several selection controls. The branch is chosen by comparing sender
        /// against each control, so a sender that matches none still gets the full reset and the
        /// closing steps, with no mode-specific setup.
        /// </summary>
        private void Km_CheckedChanged(object sender, EventArgs e)
        {
            // Local aliases for the detail labels, all hidden below. No branch in this handler
            // sets them visible again; the branches only recolour label1, label4, label5 and
            // label8 to label13.
            Label phoneNoLable = this.label1;
            Label personInChargeLable = this.label4;
            Label grounderLabel = this.label8;
            Label affirmLabel = this.label9;
            Label affirmTimeLabel = this.label10;
            Label affirmLocationLable = this.label11;
            Label messageLable = this.label5;
            Label addressLable = this.label13;
            Label affirmDistanceLable = this.label12;
            affirmDistanceLable.Visible = false;
            addressLable.Visible = false;
            messageLable.Visible = false;
            affirmLocationLable.Visible = false;
            affirmTimeLabel.Visible = false;
            affirmLabel.Visible = false;
            grounderLabel.Visible = false;
            personInChargeLable.Visible = false;
            phoneNoLable.Visible = false;
            this.richTextBox1.Visible = false;
            SearchTextBoxDropDown stbdd_myyb = search_myyb;
            SearchTextBoxDropDown phoneUnitSearch2 = this.search_happenArea;
            // The chained assignment runs right to left: search_userName is cleared first, then
            // search_happenArea and search_myyb receive the same empty string.
            stbdd_myyb.Text = phoneUnitSearch2.Text = this.search_userName.Text = string.Empty;

            // ControlList is reset together with the text, so no search box keeps the list it held
            // in the previous mode.
            search_myyb.ControlList = null;
            this.search_happenArea.ControlList = null;
            this.search_userName.ControlList = null; ;

            // Clears the ids held for earlier selections so they stay consistent with the emptied
            // search boxes.
            this.happenPlaceId = null;
            this.linkmanId = null;
            this.GeneralId = null;
            this.affirmtId = null;
            this.cmdpersonId = null;
            this.grounderId = null;

            // Hides every column except CrimesId, Timer, InchargePerson and Link, compared by
            // Index. Because each branch only switches columns on, this reset keeps columns from a
            // previous mode from staying visible after a switch.
            foreach (DataGridViewColumn col in this.xDataGridView1.Columns)
            {
                if(col.Index!= this.CrimesId.Index && col.Index != this.Timer.Index && col.Index != this.InchargePerson.Index && col.Index != this.Link.Index)
                col.Visible = false;
            }
            // Runs before the branch test, so a linkman row is added on every call, whichever
            // sender raised it.
            AddLinkManRow();
            if (rbns.Equals(sender))
            {
                #region
                // Shows the radio pair with the grounder and person captions and checks
                // radioButton1, so this mode opens with the grounder option selected.
                radioButton1.Visible = radioButton2.Visible = true;
                this.radioButton1.Text = this.grounder;
                this.radioButton2.Text = this.person;
                radioButton1.Checked = true;
                // This mode offers two conclusion choices. Only the vehicle-info and road-check
                // branches add the Fine option as a third item.
                this.xTextBoxDropDownList1.setItems(new List<string>() { this.conclusion, this.conclusion2 });
                search_myyb.TextTips = this.tips1;
                search_happenArea.TextTips = this.tips2;
                // SelectAffirmTxt gets the same affirm value as both Text and Tag in every branch.
                this.SelectAffirmTxt.Text = this.affirm; ;
                this.SelectAffirmTxt.Tag = this.affirm;
                this.PictureColumn.Visible = false;
                // A single chained assignment sets every listed column visible. These columns are
                // added to the four that survived the reset above.
                this.CarTypeColumn.Visible = this.TestingRecords.Visible = this.UplodingPinctureStatus.Visible = this.SingleTest.Visible = this.LeakTestTime.Visible = this.dataGridViewLinkColumn1.Visible = this.dataGridViewLinkColumn2.Visible = this.dataGridViewTextBoxColumn1.Visible = this.dataGridViewLinkColumn3.Visible = this.dataGridViewLinkColumn4.Visible = this.dataGridViewTextBoxColumn2.Visible = this.dataGridViewTextBoxColumn3.Visible = true;
                // Every branch binds CrimesId to "conclusion" and gives it the description header.
                // The branches differ only in the other column bindings.
                this.CrimesId.DataPropertyName = "conclusion";
                this.CarTypeColumn.DataPropertyName = "registeType";
                this.NUmberColumn.DataPropertyName = "carInfo";
                this.CrimesId.HeaderText = this.description;
                // Sets three colour groups, highlightColor, emphasisColor and black. Labels a
                // branch does not mention keep the colour left by the previous mode.
                this.label4.ForeColor = this.label8.ForeColor = this.label9.ForeColor = this.label11.ForeColor = highlightColor;
                this.label5.ForeColor = this.label12.ForeColor = emphasisColor;
                this.label1.ForeColor = this.label10.ForeColor = this.label13.ForeColor = Color.Black;
                #endregion
            }
            else if (rbManualReview.Equals(sender))
            {
                #region
                // Manual review hides the radio pair, so the grounder/person choice set by other
                // modes cannot be changed while this mode is active.
                radioButton1.Visible = radioButton2.Visible = false;
                this.xTextBoxDropDownList1.setItems(new List<string>() { this.conclusion, this.conclusion2 });
                search_myyb.TextTips = this.tips1;
                search_happenArea.TextTips = this.tips2;
                this.SelectAffirmTxt.Text = this.affirm; ;
                this.SelectAffirmTxt.Tag = this.affirm;
                // Manual review shows its own set of columns, including the picture and
                // upload-status columns.
                this.UplodingPinctureStatus.Visible = this.PictureColumn.Visible = this.dataGridViewTextBoxColumn4.Visible = this.dataGridViewTextBoxColumn5.Visible = this.dataGridViewTextBoxColumn6.Visible = this.dataGridViewTextBoxColumn7.Visible = this.dataGridViewLinkColumn5.Visible = this.dataGridViewTextBoxColumn8.Visible = this.dataGridViewLinkColumn6.Visible = this.dataGridViewTextBoxColumn9.Visible = this.dataGridViewTextBoxColumn10.Visible = this.dataGridViewTextBoxColumn11.Visible = true;
                this.CrimesId.DataPropertyName = "conclusion";
                this.NUmberColumn.DataPropertyName = "carInfo";
                this.CrimesId.HeaderText = this.description;
                // Manual review highlights label4 and label9, emphasises label5 and sets label1,
                // label8, label10 and label11 to black.
                this.label4.ForeColor = this.label9.ForeColor = highlightColor;
                this.label5.ForeColor = emphasisColor;
                this.label1.ForeColor = this.label8.ForeColor = this.label10.ForeColor = this.label11.ForeColor = Color.Black;
                #endregion
            }
            else if (rbSensorReview.Equals(sender))
            {
                #region
                // Sensor review uses the same radio setup as the rbns branch: both options are
                // shown and radioButton1 is checked.
                radioButton1.Visible = radioButton2.Visible = true;
                this.radioButton1.Text = this.grounder;
                this.radioButton2.Text = this.person;
                radioButton1.Checked = true;
                this.xTextBoxDropDownList1.setItems(new List<string>() {this.conclusion, this.conclusion2 });
                search_myyb.TextTips = this.tips1;
                search_happenArea.TextTips = this.tips2;
                this.SelectAffirmTxt.Text = this.affirm; ;
                this.SelectAffirmTxt.Tag = this.affirm;
                this.TestInfoColumn.Visible = this.PictureColumn.Visible = this.dataGridViewTextBoxColumn12.Visible = this.dataGridViewTextBoxColumn13.Visible = this.dataGridViewTextBoxColumn14.Visible = this.dataGridViewTextBoxColumn15.Visible = this.dataGridViewTextBoxColumn16.Visible = this.CarColumn.Visible = this.TestTypeColumn.Visible = this.dataGridViewTextBoxColumn17.Visible = this.TestTimeColumn.Visible = true;
                this.CrimesId.DataPropertyName = "conclusion";
                this.CrimesId.HeaderText = this.description;
                this.NUmberColumn.DataPropertyName = "carInfo";
                // IsSelected picks one of two binding sets inside this branch. When it is true,
                // TestTimeColumn binds "createTime" and TestTypeColumn binds "LinkmanNumber" under
                // the UploadingPinctureTime header. When it is false, they bind "testTime" and
                // "testType" under the Path header. CarColumn binds "carInfo" in both cases, with
                // a different header.
                if(rbSensorReview.IsSelected)
                {
                    this.CarColumn.DataPropertyName = "carInfo";
                    this.TestTimeColumn.DataPropertyName = "createTime";
                    this.TestInfoColumn.DataPropertyName = "testInfoLast";
                    this.TestTypeColumn.DataPropertyName = "LinkmanNumber";
                    this.TestInfoColumn.HeaderText = "v";
                    this.CarColumn.HeaderText = this.development;
                    this.TestTypeColumn.HeaderText = this.UploadingPinctureTime;
                }
                else
                {
                    this.CarColumn.DataPropertyName = "carInfo";
                    this.TestTimeColumn.DataPropertyName = "testTime";
                    this.TestInfoColumn.DataPropertyName = "inspectionInfo";
                    this.TestTypeColumn.DataPropertyName = "testType";
                    this.TestInfoColumn.HeaderText = this.contentTag;
                    this.CarColumn.HeaderText = this.carInfo;
                    this.TestTypeColumn.HeaderText = this.Path;
                }
                // Only label11 is emphasised here. label5, label12 and label13 are not touched, so
                // they keep their colours from the previous mode.
                this.label11.ForeColor = emphasisColor;
                this.label1.ForeColor = this.label4.ForeColor = this.label8.ForeColor = this.label9.ForeColor = this.label10.ForeColor = Color.Black;
                #endregion
            }
            else if (rbVehicleInfo.Equals(sender))
            {
                #region
                radioButton1.Visible = radioButton2.Visible = false;
                // Vehicle info is one of two modes whose dropdown includes the Fine option as a
                // third choice.
                this.xTextBoxDropDownList1.setItems(new List<string>() { this.conclusion, this.conclusion2, this.Fine});
                search_myyb.TextTips = this.tips1;
                search_happenArea.TextTips = this.tips2;
                // search_userName receives tips only in the vehicle-info, road-check and
                // exhaust-review branches. In the other modes it keeps whatever tips it had
                // before.
                this.search_userName.TextTips = this.tips3;
                this.SelectAffirmTxt.Text = this.affirm; ;
                this.SelectAffirmTxt.Tag = this.affirm;
                this.TestInfoColumn.Visible = this.UplodingPinctureStatus.Visible = this.ExhaustGasColumn.Visible = this.LinkMan.Visible = this.dataGridViewTextBoxColumn34.Visible = this.dataGridViewTextBoxColumn35.Visible = this.dataGridViewTextBoxColumn36.Visible = this.dataGridViewTextBoxColumn37.Visible = true;
                // Fixes both columns at 150 pixels. Nothing in this handler restores their widths
                // when another mode is chosen.
                this.ExhaustGasColumn.Width = this.LinkMan.Width = 150;
                this.CrimesId.DataPropertyName = "conclusion";
                this.TestInfoColumn.DataPropertyName = "exhaustTime";
                this.CrimesId.HeaderText = this.description;
                this.TestInfoColumn.HeaderText = this.happenTimeS;
                this.label4.ForeColor = highlightColor;
                // Only label4 and label1 are recoloured, so the remaining labels carry over their
                // previous colours.
                this.label1.ForeColor = Color.Black;
                #endregion
            }
            else if (rbRoadCheck.Equals(sender))
            {
                #region
                radioButton1.Visible = radioButton2.Visible = false;
                this.xTextBoxDropDownList1.setItems(new List<string>() { this.conclusion, this.conclusion2, this.Fine });
                search_myyb.TextTips = this.tips1;
                search_happenArea.TextTips = this.tips2;
                this.search_userName.TextTips = this.tips3;
                this.SelectAffirmTxt.Text = this.affirm; ;
                this.SelectAffirmTxt.Tag = this.affirm;
                // TestTimeColumn is switched on here and rebound below, so the column shows
                // different data depending on the mode.
                this.TestInfoColumn.Visible = this.SubmitTimeColumn.Visible = this.dataGridViewTextBoxColumn18.Visible = this.dataGridViewTextBoxColumn19.Visible = this.dataGridViewTextBoxColumn20.Visible = this.dataGridViewTextBoxColumn21.Visible = this.dataGridViewTextBoxColumn22.Visible = this.TestTimeColumn.Visible = true;
                this.CrimesId.HeaderText = this.description;
                this.SubmitTimeColumn.HeaderText = this.happenTimeS;
                this.CrimesId.DataPropertyName = "conclusion";
                this.TestInfoColumn.DataPropertyName = "cmdName";
                // TestTimeColumn binds "nameList" here, while sensor review binds it to
                // "createTime" or "testTime". Its binding always comes from the last mode
                // selected.
                this.TestTimeColumn.DataPropertyName = "nameList";
                this.SubmitTimeColumn.DataPropertyName = "infoTime";
                this.TestInfoColumn.HeaderText = this.person;
                this.label10.ForeColor = emphasisColor;
                this.label1.ForeColor = this.label4.ForeColor = this.label8.ForeColor = this.label9.ForeColor = Color.Black;
                #endregion
            }
            else if (rbExhaustReview.Equals(sender))
            {
                #region
                // Exhaust review hides the radio pair and offers only the two conclusion choices,
                // without Fine.
                radioButton1.Visible = radioButton2.Visible = false;
                this.xTextBoxDropDownList1.setItems(new List<string>() { this.conclusion, this.conclusion2 });
                search_myyb.TextTips = this.tips1;
                search_happenArea.TextTips = this.tips2;
                this.search_userName.TextTips = this.tips3;
                this.SelectAffirmTxt.Text = this.affirm; ;
                this.SelectAffirmTxt.Tag = this.affirm;
                this.TestInfoColumn.Visible = this.SubmitTimeColumn.Visible = this.dataGridViewTextBoxColumn23.Visible = this.dataGridViewTextBoxColumn24.Visible = this.dataGridViewTextBoxColumn25.Visible = this.dataGridViewTextBoxColumn26.Visible = this.dataGridViewTextBoxColumn27.Visible = this.dataGridViewTextBoxColumn28.Visible = true;
                this.CrimesId.DataPropertyName = "conclusion";
                this.TestInfoColumn.DataPropertyName = "cmdName";
                this.SubmitTimeColumn.DataPropertyName = "submitTime";
                this.CrimesId.HeaderText = this.description;
                this.SubmitTimeColumn.HeaderText = this.submiTime;
                this.TestInfoColumn.HeaderText = this.result;
                // Unlike the other branches, label4, label9 and label11 all get emphasisColor
                // here, not highlightColor.
                this.label4.ForeColor = this.label9.ForeColor = this.label11.ForeColor = emphasisColor;
                this.label1.ForeColor = this.label8.ForeColor = this.label10.ForeColor = Color.Black;
                #endregion
            }
            else if (rbSmokeReview.Equals(sender))
            {
                #region
                radioButton1.Visible = radioButton2.Visible = false;
                this.xTextBoxDropDownList1.setItems(new List<string>() { this.conclusion, this.conclusion2 });
                search_myyb.TextTips = this.tips1;
                search_happenArea.TextTips = this.tips2;
                this.SelectAffirmTxt.Text = this.affirm; ;
                this.SelectAffirmTxt.Tag = this.affirm;
                // Smoke review shows TestInfoColumn bound to "content" under the result header,
                // plus its own five text columns.
                this.TestInfoColumn.Visible = this.dataGridViewTextBoxColumn29.Visible = this.dataGridViewTextBoxColumn30.Visible = this.dataGridViewTextBoxColumn31.Visible = this.dataGridViewTextBoxColumn32.Visible = this.dataGridViewTextBoxColumn33.Visible = true;
                this.CrimesId.DataPropertyName = "conclusion";
                this.TestInfoColumn.DataPropertyName = "content";
                this.CrimesId.HeaderText = this.description;
                this.TestInfoColumn.HeaderText = this.result;
                this.label4.ForeColor = emphasisColor;
                this.label1.ForeColor = Color.Black;
                #endregion
            }
            // Called after the branch has set CrimesId's binding and header, so the description
            // column is updated with the new mode's settings.
            this.updateDescriptionColumn();
            // Requests a repaint of the content panel after the label colours and visibility
            // changes above.
            this.contentPanel.Invalidate();
            // When isDelete is true, setGridViewProperty is applied. Otherwise setColumnIndex(1)
            // is used, so the two grid setups are mutually exclusive on each call.
            if (this.isDelete)
            {
                this.setGridViewProperty();
            }
            else
            {
                this.setColumnIndex(1);
            }
            // Moves focus to the grid once it has been reconfigured for the selected mode.
            this.xDataGridView1.Focus();
        }
    }
}
