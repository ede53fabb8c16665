/*
 * Holds five integer flags that record which business features an authorized mini program has
 * turned on, each a property over its own backing field.
 */
namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{
    /// <summary>
    /// --业务涉及--
    /// </summary>
    public class AuthorizerMiniappsBusinessModel
    {
        /// <summary>
        /// 是否开通门店功能
        /// </summary>
        public int open_store { get => _open_store; set => _open_store = value; }
        /// <summary>
        /// 是否开通扫商品功能
        /// </summary>
        public int open_scan { get => _open_scan; set => _open_scan = value; }
        /// <summary>
        /// 是否开通微信支付功能
        /// </summary>
        public int open_pay { get => _open_pay; set => _open_pay = value; }
        /// <summary>
        /// 是否开通微信卡券功能
        /// </summary>
        public int open_card { get => _open_card; set => _open_card = value; }
        /// <summary>
        /// 是否开通微信摇一摇功能
        /// </summary>
        public int open_shake { get => _open_shake; set => _open_shake = value; }

        /// <summary>
        /// Every flag starts at 0, so a flag that is never set reads as 0; nothing here limits the
        /// values to 0 or 1.
        /// </summary>
        private int _open_store = 0;
        private int _open_scan = 0;
        private int _open_pay = 0;
        private int _open_card = 0;
        private int _open_shake = 0;
    }
}
