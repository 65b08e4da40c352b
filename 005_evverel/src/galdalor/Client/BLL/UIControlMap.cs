namespace galdalor.Client.BLL
{
    /// <summary>
    /// 界面控件映射（提交结论界面以别名 uic 引用，未用其成员）
    /// </summary>
    public static class UIControlMap
    {
    }
}
