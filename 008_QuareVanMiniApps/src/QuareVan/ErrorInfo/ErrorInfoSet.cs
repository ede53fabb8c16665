using System.Collections.Generic;

namespace QuareVan.ErrorInfo
{
    /// <summary>
    /// 错误信息
    /// </summary>
    class ErrorInfoSet
    {

        #region 第三方平台错误code集合：
        /// <summary>
        /// 设置小程序服务器域名	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> AuthorizerServersDic = new Dictionary<int, string>
        {
            {85015,"该账号不是小程序账号" },
            {85016,"域名数量超过限制" },
            {85017,"没有新增域名，请确认小程序已经添加了域名或该域名是否没有在第三方平台添加" },
            {85018,"域名没有在第三方平台设置" },
        };

        /// <summary>
        /// 设置小程序的webview业务域名
        /// </summary>
        public static readonly Dictionary<int, string> AuthorizerWebViewDomainDic = new Dictionary<int, string>
        {
            {89019,"业务域名无更改，无需重复设置" },
            {89020,"尚未设置小程序业务域名，请先在第三方平台中设置小程序业务域名后在调用本接口" },
            {89021,"请求保存的域名不是第三方平台中已设置的小程序业务域名或子域名" },
            {89029,"业务域名数量超过限制" },
            {89231,"个人小程序不支持调用setwebviewdomain 接口" }
        };

        /// <summary>
        /// 为授权的小程序帐号上传小程序代码	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> UploadMinisAppsCodeDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统繁忙" },
            {85013,"无效的自定义配置" },
            {85014,"无效的模版编号" },
            {85043,"模版错误" },
            {85044,"代码包超过大小限制" },
            {85045,"ext_json有不存在的路径" },
            {85046,"tabBar中缺少path" },
            {85047,"pages字段为空" },
            {85048,"ext_json解析失败" },
        };

        /// <summary>
        /// 获取授权小程序帐号的体验版二维码	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> GetMinisAppsExperiencerQrCodeDic = new Dictionary<int, string>
        {
            {-1,"系统繁忙" }
        };

        /// <summary>
        /// 获取授权小程序帐号已上传的代码的页面列表	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> GetMinisAppsPageDic = new Dictionary<int, string>
        {
            {-1,"系统繁忙" },
            {86000,"不是由第三方代小程序进行调用" },
            {86001,"系统繁忙" }
        };

        /// <summary>
        /// 获取授权小程序账号的可选类目接口	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> GetMinisAppsCategoryDic = new Dictionary<int, string>
        {
            {-1,"系统繁忙" }
        };

        /// <summary>
        /// 将第三方提交的代码包提交审核（仅供第三方开发者代小程序调用）	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppsSubmitDic = new Dictionary<int, string>
        {
            {-1,"系统繁忙" },
            {86000,"不是由第三方代小程序进行调用" },
            {86001,"不存在第三方的已经提交的代码" },
            {85006,"标签格式错误" },
            {85007,"页面路径错误" },
            {85008,"类目填写错误" },
            {85009,"已经有正在审核的版本" },
            {85010,"item_list有项目为空" },
            {85011,"标题填写错误" },
            {85023,"审核列表填写的项目数不在1-5以内" },
            {85077,"小程序类目信息失效（类目中含有官方下架的类目，请重新选择类目）" },
            {86002,"小程序还未设置昵称、头像、简介。请先设置完后再重新提交。" },
            {85085,"近7天提交审核的小程序数量过多，请耐心等待审核完毕后再次提交" }
        };
        /// <summary>
        /// 查询最新一次提交的审核状态（仅供第三方代小程序调用）接口	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppsGetAuditStatusDic = new Dictionary<int, string>
        {
            {-1,"系统繁忙" },
            {86000,"不是由第三方代小程序进行调用" },
            {86001,"不存在第三方的已经提交的代码" },
            {85012,"无效的审核id" },
        };

        /// <summary>
        /// 发布最新一次通过审核的小程序（仅供第三方代小程序调用）接口	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppsReleaseDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统繁忙" },
            {85019,"没有审核版本" },
            {85020,"审核状态未满足发布" }
        };

        /// <summary>
        /// 修改	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppsChangeVisitstatusDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统繁忙" },
            {85021,"状态不可变" },
            {85022,"action非法" }
        };

        /// <summary>
        /// 版本回退(第三方)	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppsRevertCodeReleaseDic = new Dictionary<int, string>()
        {
            {0,"OK" },
            {-1,"系统错误" },
            {87011,"现网已经在灰度发布，不能进行版本回退" },
            {87012,"该版本不能回退，可能的原因：1:无上一个线上版用于回退 2:此版本为已回退版本，不能回退 3:此版本为回退功能上线之前的版本，不能回退" }
        };

        /// <summary>
        /// 	设置最低基础库版本（仅供第三方代小程序调用）	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> SetWeappSupportVersionDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {85015,"版本输入错误" }
        };

        /// <summary>
        /// 创建二维码跳转	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> QrCodeJumpPublishDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {85066,"链接错误" },
            {85068,"测试链接不是子链接" },
            {85069,"校验文件失败" },
            {85070,"链接为黑名单" },
            {85071,"已添加该链接，请勿重复添加" },
            {85072,"该链接已被占用" },
            {85073,"二维码规则已满" },
            {85074,"小程序未发布, 小程序必须先发布代码才可以发布二维码跳转规则" },
            {85075,"个人类型小程序无法设置二维码规则" },
            {85076,"链接没有ICP备案" }
        };

        /// <summary>
        /// 	撤回代码审核	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppsUndoCodeAuditDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" },
            {87013,"撤回次数达到上限（每天一次，每个月10次）" }
        };

        /// <summary>
        /// 灰度发布（仅供第三方代小程序调用）	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppsGrayReleaseDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" },
            {86002,"小程序未初始化完成" },
            {85079,"小程序没有线上版本，不能进行灰度" },
            {85080,"小程序提交的审核未审核通过" },
            {85081,"无效的发布比例" },
            {85082,"当前的发布比例需要比之前设置的高" }
        };
        /// <summary>
        /// 取消灰度发布（仅供第三方代小程序调用）	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppsRevertGrayReleaseDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" }
        };

        /// <summary>
        /// 获取当前的分阶段发布详情（仅供第三方代小程序调用）	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppsGetGrayReleasePlanDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" }
        };
        /// <summary>
        /// 绑定体验者	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> UploadMinisAppsCodeDicDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" },
            {85001,"微信号不存在或微信号设置为不可搜索" },
            {85002,"小程序绑定的体验者数量达到上限" },
            {85003,"微信号绑定的小程序体验者达到上限" },
            {85004,"微信号已经绑定" }
        };


        /// <summary>
        /// 绑定/解绑体验者（仅供第三方代小程序调用）	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> MinisAppExperiencerDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" }
        };

        /// <summary>
        /// 修改小程序搜索开关状态（仅供第三方代小程序调用）	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> ChangeWxaSearchStatusDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" },
            {85083,"搜索标记位被封禁，无法修改" },
            {85084,"非法的status值，只能填0或者1" }
        };
        /// <summary>
        /// 获取小程序搜索开关状态（仅供第三方代小程序调用）	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> GetWxaSearchStatusDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" }
        };

        /// <summary>
        /// 插件申请接口	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> ApplyPluginDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" },
            {89236,"该插件不能申请" },
            {89237,"已经添加该插件" },
            {89238,"申请或使用的插件已经达到上限" },
            {89239,"该插件不存在" }
        };

        /// <summary>
        /// 获取插件列表	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> PluginListDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" }
        };

        /// <summary>
        /// 解除已绑定的插件	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> UnBindPluginDic = new Dictionary<int, string>
        {
            {0,"OK" },
            {-1,"系统错误" },
            {89243,"该申请为“待确认”状态，不可删除" },
            {89244,"不存在该插件appid" }
        };

        /// <summary>
        /// 获取草稿箱模板列表	对应错误码集合
        /// </summary>
        public static readonly Dictionary<int, string> TemplateListDic = new Dictionary<int, string>
        {
            {-1,"系统错误" },
            {85064,"找不到模版" },
            {85065,"模版库已满" }
        };
        #endregion

    }
}
