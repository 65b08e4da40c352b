/*
 * Fills the form's two consignment grids from three list queries, opens a consignment note when a
 * detail query returns a record, and supplies comparers for ordering rows. Each list callback
 * clears its grid's loading state, then either binds the rows and writes their count into the
 * shared label lbl_RowCount, or shows the error tips carried by the CMessage. Both comparers
 * negate their result when mdgvLoadingNotes.IsDescendingSorted is set. The check-total comparer
 * counts a null amount as zero: SpotPayCheck 10, PickUpPayCheck null and SupplementCheck 5 give
 * 15, which against 20 yields -1 ascending or 1 descending.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Windows.Forms; using System.Drawing; using DBOperatorLib; using System.Threading; using System.Reflection; using System.Collections; using System.ComponentModel; using System.Text.RegularExpressions; using EvveRel.Application.MainBoundedContext.DTO; namespace evverel { public partial class OperationDetailForm : ee56ControlLib.UIForm { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private int CompareByReceiptConfirm(StatisticsConsignmentDTO left, StatisticsConsignmentDTO right) { int value=0; if(string.IsNullOrEmpty(left.ReceiptConfirmType)&&string.IsNullOrEmpty(left.ReceiptConfirmType)) { if(!left.ReceiptTime.HasValue&&!right.ReceiptTime.HasValue)value=string.Compare(left.ConsignmentNoteNumber, right.ConsignmentNoteNumber); else if(!left.ReceiptTime.HasValue)value=1; else if(!right.ReceiptTime.HasValue)value=-1; else if((left.ReceiptTime==left.DeliveryTime).Equals(right.ReceiptTime==right.DeliveryTime))value=string.Compare(left.ConsignmentNoteNumber, right.ConsignmentNoteNumber); else if(((left.ReceiptTime==left.DeliveryTime)==false))return 1; else return-1; }else if (left.ReceiptConfirmType.Equals(right.ReceiptConfirmType))value=string.Compare(left.ConsignmentNoteNumber, right.ConsignmentNoteNumber); else value=string.Compare(left.ReceiptConfirmType, right.ReceiptConfirmType); if(mdgvLoadingNotes.IsDescendingSorted) {value*=-1; }return value; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private int CompareByCheckTotal(StatisticsConsignmentDTO left, StatisticsConsignmentDTO right) { decimal leftTotal,rightTotal; leftTotal=(left.SpotPayCheck.HasValue?left.SpotPayCheck.GetValueOrDefault():0)+(left.PickUpPayCheck.HasValue?left.PickUpPayCheck.GetValueOrDefault():0)+(left.SupplementCheck.HasValue?left.SupplementCheck.GetValueOrDefault():0); rightTotal=(right.SpotPayCheck.HasValue?right.SpotPayCheck.GetValueOrDefault():0)+(right.PickUpPayCheck.HasValue?right.PickUpPayCheck.GetValueOrDefault():0)+(right.SupplementCheck.HasValue?right.SupplementCheck.GetValueOrDefault():0); return decimal.Compare(leftTotal, rightTotal)*(mdgvLoadingNotes.IsDescendingSorted?-1:1); }

/// <summary>
/// Runs when the first list query finishes; the label shows list.Count, the number of rows actually
/// received.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void OnFirstListLoaded(bool success, CMessage message, List<StatisticsConsignmentDTO> list, int totalCount) { 
// Cleared before the success check, so the indicator also stops when the query fails.
mdgvLoadingNotes. IsShowLoading=false; 
if(success) { 
// A successful query with a null list leaves both the label and the grid's earlier rows as they
// were.
if(list != null)
{ 
// list.Count is formatted into a string looked up by number. The grid's rows are then replaced by
// a new SortableBindingList wrapping the list.
lbl_RowCount.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(61356),list.Count); 
(mdgvLoadingNotes as DataGridView).DataSource =new SortableBindingList<StatisticsConsignmentDTO>( list);
} }
else { 
// On failure the grid keeps its old rows, and only the error tips from message are shown.
DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message.ContactMsg); } }

/// <summary>
/// A successful detail query with a null record opens nothing; a non-null record is passed to
/// ShowConsignmentNote.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void OnFirstDetailLoaded(bool success, CMessage message, StatisticsConsignmentDTO consignment) { if(success) { if(consignment != null) { ShowConsignmentNote(consignment); } } else { DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message.ContactMsg); } }[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void OnSecondListLoaded(bool success, CMessage message, List<StatisticsConsignmentDTO> list, int totalCount) { 
// Takes the same steps as the first list callback with its own format string number, and also
// binds into mdgvLoadingNotes.
mdgvLoadingNotes. IsShowLoading=false; 
if(success) { 
if(list != null) { 
// This overwrites any count the first list wrote, since both callbacks share lbl_RowCount.
lbl_RowCount.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(61378), list.Count); 
(mdgvLoadingNotes as DataGridView).DataSource = new SortableBindingList<StatisticsConsignmentDTO>(list); } }
else { 
// The grid and label keep their previous contents when this query fails.
DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message.ContactMsg); } }

/// <summary>
/// Behaves the same as the first detail callback, so every detail query ends in ShowConsignmentNote
/// or an error tip.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void OnSecondDetailLoaded(bool success, CMessage message, StatisticsConsignmentDTO consignment) { if(success) { if(consignment != null) { ShowConsignmentNote(consignment); } } else { DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message.ContactMsg); } }

/// <summary>
/// The third list binds to the grid mdgvPickUpNotes but still writes its count into the shared label
/// lbl_RowCount.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void OnThirdListLoaded(bool success, CMessage message, List<StatisticsConsignmentDTO> list, int totalCount) { 
// Only this grid's loading indicator is cleared, and mdgvLoadingNotes is left as it was.
mdgvPickUpNotes. IsShowLoading=false; 
// Success with a null list leaves mdgvPickUpNotes untouched.
if(success) { 
if(list != null)
{ 
// The count written here replaces whatever count a loading-notes list left in the label.
lbl_RowCount.Text = string.Format(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(61400),list.Count); 
(mdgvPickUpNotes as DataGridView).DataSource = new SortableBindingList<StatisticsConsignmentDTO>(list); 
} }
else { 
// A failed query leaves the pick-up grid's earlier rows in place.
DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message.ContactMsg);
} }

/// <summary>
/// Like the other detail callbacks, a failure shows error tips and a successful null record opens
/// nothing.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void OnThirdDetailLoaded(bool success, CMessage message, StatisticsConsignmentDTO consignment) { if(success) { if(consignment != null) { ShowConsignmentNote(consignment); } } else { DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message.ContactMsg); } } } }
