namespace evverel
{
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 地区字典的名称：删除地区时告诉服务器是哪一类（与查询地区时的地区类型相同）
    /// </summary>
    public static class DictionaryNameConst
    {
        /// <summary>目的地</summary>
        public static readonly string DictionaryDestination = ((int)StateEnum.TransportAreaType.MyPieces_Destination).ToString();
        /// <summary>始发地</summary>
        public static readonly string DictionaryStartPlace = ((int)StateEnum.TransportAreaType.MyPieces_Originplace).ToString();
    }
}
