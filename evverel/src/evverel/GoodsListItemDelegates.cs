using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 货物行的费用改变
    /// </summary>
    public delegate void ChangeFeesDelegate();

    /// <summary>
    /// 货物行的件数（标签个数）改变
    /// </summary>
    public delegate void ChangeGoodsNumber();

    /// <summary>
    /// 货物行的内容改变
    /// </summary>
    public delegate void ChangeContentNoticeDelegate();

    /// <summary>
    /// 需要重新判断保存按钮是否可用
    /// </summary>
    public delegate void CheckSaveEnable();

    /// <summary>
    /// 货物名称改变：是否填了货物名称，货物行是否展开（多条货物）
    /// </summary>
    public delegate void DelIsChangedGoodsName(bool isRealChanged, bool isEightGoods);

    /// <summary>
    /// 购买保险：标准包装名称、货物分类、货名分类
    /// </summary>
    public delegate void BuyInsuranceDelegate(List<string> standardPackName, List<GoodsClassifyDTO> goodsClassifyDtos, List<GoodsNameClassificationDTO> listGoodsNameClassfication);
}
