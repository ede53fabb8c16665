/*
 * Stores one authorizer interface permission as an integer id plus a readable text. Setting id
 * fills the text from a static table that maps ids 1 through 26 to permission names. The table is
 * shared by every instance and is only read after type initialization. Content also has its own
 * setter, so the text that survives depends on whether id or Content is assigned last.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxsaRo.Authorizer
{
    /// <summary>
    /// 授权方接口权限数据
    /// </summary>
    public class AuthorizationFunId_InfoModel
    {
        /// <summary>
        /// 接口权限Id
        /// </summary>
        private int _id = 0;
        /// <summary>
        /// 接口权限内容
        /// </summary>
        private string _content = string.Empty;
        /// <summary>
        /// 权限字典
        /// </summary>
        private static readonly Dictionary<int, string> dicFun = new Dictionary<int, string>
        {
            {
                1, "消息管理权限"
            },
            {
                2, "用户管理权限"
            },
            {
                3, "帐号服务权限"
            },
            {
                4, "网页服务权限"
            },
            {
                5, "微信小店权限"
            },
            {
                6, "微信多客服权限"
            },
            {
                7, "群发与通知权限"
            },
            {
                8, "微信卡券权限"
            },
            {
                9, "微信扫一扫权限"
            },
            {
                10, "微信连WIFI权限"
            },
            {
                11, "素材管理权限"
            },
            {
                12, "微信摇周边权限"
            },
            {
                13, "微信门店权限"
            },
            {
                14, "微信支付权限"
            },
            {
                15, "自定义菜单权限"
            },
            {
                16, "获取认证状态及信息"
            },
            {
                17, "帐号管理权限（小程序）"
            },
            {
                18, "开发管理与数据分析权限(小程序)"
            },
            {
                19, "客服消息管理权限（小程序）"
            },
            {
                20, "微信登录权限（小程序）"
            },
            {
                21, "数据分析权限（小程序）"
            },
            {
                22, "城市服务接口权限"
            },
            {
                23, "广告管理权限"
            },
            {
                24, "开放平台帐号管理权限"
            },
            {
                25, "开放平台帐号管理权限（小程序）"
            },
            {
                26,"微信电子发票权限"
            }
        };


        /// <summary>
        /// 接口权限Id
        /// </summary>
        public int id
        {
            get { return _id; }
            set
            {
                _id = value;
                // An id outside the table, such as 0 or 27, leaves _content unchanged, so it keeps
                // an earlier value or stays empty.
                if (dicFun.Keys.Contains(_id))
                {
                    // Example: id = 11 sets Content to the table text for key 11, and a later
                    // Content assignment would overwrite it.
                    _content = dicFun[_id];
                }
            }
        }
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
    }
}
