/*
 * Maps the login, third-party user link, mini-app template and single-page store interfaces to
 * their implementations, so a container built with this module can resolve them.
 */
using Autofac;
using BrilaVik_Third_IProfessional.Login;
using BrileTor.Login;
using BrilaVik_Third_IProfessional.MinisApp;
using BrileTor.MinisApp;
using BrilaVik_Third_IProfessional.SinglePage;
using BrileTor.SinglePage;

namespace RennoVex
{
    public class StoreModule : Module
    {
        /// <summary>
        /// Autofac calls this when the module is registered on a builder. With no lifetime given,
        /// each resolve creates a new instance.
        /// </summary>
        protected override void Load(ContainerBuilder builder)
        {
            //登录==========================
            builder.RegisterType<LoginOpera>().As<ILoginOpera>();
            //三方回调用户关系
            builder.RegisterType<OpenIdInfoOpera>().As<IOpenIdInfoOpera>();

            //小程序数据库
            builder.RegisterType<MiniappsTemplateOpera>().As<IMiniappsTemplateOpera>();
            builder.RegisterType<MiniappsTemplateTypeOpera>().As<IMiniappsTemplateTypeOpera>();

            // Single-page main and form-content stores.
            builder.RegisterType<SinglePageMainOpera>().As<ISinglePageMainOpera>();
            builder.RegisterType<SinglePageFormContentOpera>().As<ISinglePageFormContentOpera>();
        }
    }
}
