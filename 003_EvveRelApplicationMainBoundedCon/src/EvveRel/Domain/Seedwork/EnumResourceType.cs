namespace EvveRel.Domain.Seedwork
{
    /// <summary>
    /// 可锁定资源的类型（ILockable.ResourceType 的取值）。
    /// </summary>
    public enum EnumResourceType
    {
        LoadingNote = 1,//装车单
        OutsourcingNote = 2,//外包单
        ReconsignmentNote = 3,//中转单
        ConsignmentNote = 4,//托运单
        PickUpNote = 5,//提货单
        PickUpAppointmentNote = 6,//接货预约单
    }
}
