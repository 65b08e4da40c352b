using EvveRel.Application.MainBoundedContext.DTO;

namespace EvveRel.Domain.Seedwork
{
    /// <summary>
    /// 可锁定的资源：以资源类型和标识确定一把锁，Locker 为当前占用者。
    /// </summary>
    public interface ILockable
    {
        /// <summary>
        /// 锁定的唯一标识
        /// </summary>
        string LockerIdentity { get; }

        /// <summary>
        /// 锁定的类型
        /// </summary>
        short ResourceType { get; }

        /// <summary>
        /// 锁定者
        /// </summary>
        ResourcesOccupiedDTO Locker { get; set; }
    }
}
