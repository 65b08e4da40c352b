namespace evverel
{
    /// <summary>
    /// Six cases pair a photo count (one, two, many) with online or offline.
    /// </summary>
    public enum EnumDispatchPhotoType
    {
        /// <summary>
        /// 在线装一图
        /// </summary>
        OneOnline,
        /// <summary>
        /// 离线装一图
        /// </summary>
        OneOffline,
        /// <summary>
        /// 在线装两图
        /// </summary>
        TwoOnline,
        /// <summary>
        /// 离线装两图
        /// </summary>
        TwoOffline,
        /// <summary>
        /// 在线装多图
        /// </summary>
        ManyOnline,
        /// <summary>
        /// 离线装多图
        /// </summary>
        ManyOffline,
    }
}
