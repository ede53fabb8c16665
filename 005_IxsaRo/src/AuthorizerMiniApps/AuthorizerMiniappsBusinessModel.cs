namespace IxsaRo.AuthorizerMiniApps
{
    /// <summary>
    /// This holds the business feature switches. Each is an int flag that defaults to 0.
    /// </summary>
    public class AuthorizerMiniappsBusinessModel
    {
        /// <summary>
        /// 是否开启小程序门店
        /// </summary>
        private int _open_store = 0;            // 是否开启小程序门店
        /// <summary>
        /// 是否开启小程序扫一扫
        /// </summary>
        private int _open_scan = 0;             // 是否开启小程序扫一扫
        /// <summary>
        /// 是否开启小程序支付
        /// </summary>
        private int _open_pay = 0;              // 是否开启小程序支付
        /// <summary>
        /// 是否开启小程序卡券
        /// </summary>
        private int _open_card = 0;             // 是否开启小程序卡券
        /// <summary>
        /// 是否开启小程序摇一摇红包
        /// </summary>
        private int _open_shake = 0;            // 是否开启小程序摇一摇红包

        /// <summary>
        /// 是否开启小程序门店
        /// </summary>
        public int open_store
        {
            // A value of 0 is the default for every switch, which reads as closed.
            get { return _open_store; }
            set { _open_store = value; }
        }
        /// <summary>
        /// 是否开启小程序扫一扫
        /// </summary>
        public int open_scan
        {
            get { return _open_scan; }
            set { _open_scan = value; }
        }
        /// <summary>
        /// 是否开启小程序支付
        /// </summary>
        public int open_pay
        {
            // The payment switch uses the same int flag convention as the others.
            get { return _open_pay; }
            set { _open_pay = value; }
        }
        /// <summary>
        /// 是否开启小程序卡券
        /// </summary>
        public int open_card
        {
            get { return _open_card; }
            set { _open_card = value; }
        }
        /// <summary>
        /// 是否开启小程序摇一摇红包
        /// </summary>
        public int open_shake
        {
            get { return _open_shake; }
            set { _open_shake = value; }
        }
    }
}
