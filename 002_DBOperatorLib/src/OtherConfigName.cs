namespace DBOperatorLib
{
    /// <summary>
    /// Identifies each stored setting by an explicit integer, which is the value that gets
    /// persisted. Changing or reusing a number would make existing stored settings load under the
    /// wrong name, so new entries should take the next unused number.
    /// </summary>
    public enum OtherConfigName : int
    {
        LoadingSort = 0,
        LoadingColumn = 1,
        OutsourcingSort = 2,
        OutsourcingColumn = 3,
        ReconsignmentSort = 4,
        ReconsignmentColumn = 5,
        ReconsignmentDynamic = 6,
        DynamicReceive = 7,
        DynamicDepartureLoading = 8,
        DynamicDepartureReconsignment = 9,
        /// <summary>
        /// The OfCenter entries repeat the branch views from Dynamic through NoteDetailChecked as
        /// separate settings, so branch and central hub choices are kept apart.
        /// </summary>
        DynamicDepartureOutsourcing = 10,
        DynamicIntransitLoading = 11,
        DynamicIntransitReconsignment = 12,
        DynamicIntransitOutsourcing = 13,
        StatisticsReceive = 14,
        StatisticsLoading = 15,
        StatisticsReconsignment = 16,
        StatisticsOutsourcing = 17,
        StatisticsArrival = 18,
        DynamicReceiveOfCenter = 19,
        DynamicDepartureLoadingOfCenter = 20,
        DynamicDepartureReconsignmentOfCenter = 21,
        DynamicDepartureOutsourcingOfCenter = 22,
        DynamicIntransitLoadingOfCenter = 23,
        DynamicIntransitReconsignmentOfCenter = 24,
        DynamicIntransitOutsourcingOfCenter = 25,
        StatisticsReceiveOfCenter = 26,
        StatisticsLoadingOfCenter = 27,
        StatisticsReconsignmentOfCenter = 28,
        /// <summary>
        /// These entries are export options, distinct from the record kinds listed in
        /// StaticExportType.
        /// </summary>
        StatisticsOutsourcingOfCenter = 29,
        StatisticsArrivalOfCenter = 30,
        LoadingNoteDetailChecked = 31,
        OutsourcingNoteDetailChecked = 32,
        LoadingNoteDetailCheckedOfCenter = 33,
        OutsourcingNoteDetailCheckedOfCenter = 34,
        ShowAppointmentBillTip = 35,
        ShowTransportBillTip = 36,
        ShowReconsignmentBillTip = 37,
        ExportConsignor = 38,
        ExportConsignee = 39,
        ExportReconsignment = 40,
        ExportLoading = 41,
        ExportOutsourcing = 42,
        ExportPickUp = 43,
        BlankNoteNew = 44,
        InitWeightUnit = 45,
        SwitchChangeConsignmentStyle = 46,
        DispatchMapNew = 47,
        SkinStyle = 48
    }
}
