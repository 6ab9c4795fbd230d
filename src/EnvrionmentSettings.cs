namespace CommonTools
{
    /// <summary>
    /// 运行环境设置
    /// </summary>
    public static class EnvrionmentSettings
    {
        /// <summary>
        /// 是否处于客服模式（由 FrmSwitchOver 打开）
        /// </summary>
        public static bool CurrentCustomerService { get; set; }
    }
}
