namespace evverel
{
    /// <summary>
    /// 短信类型（存入短信记录的 SmsType）
    /// </summary>
    public enum SMSType
    {
        /// <summary>预约提货短信</summary>
        预约提货短信 = 1
    }
}
