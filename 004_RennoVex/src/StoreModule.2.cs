using Autofac;

namespace RennoVex
{
    /// <summary>
    /// Autofac module that maps each service interface to one concrete class; with no lifetime
    /// given, Autofac's default applies, so every resolve creates a new instance.
    /// </summary>
    public class StoreModule : Module
    {
        /// <summary>  
        /// 模块中将接口和实现注入  
        /// </summary>  
        protected override void Load(ContainerBuilder builder)
        {
            //依赖注入
            builder.RegisterType<BrileTor.Login.LoginOpera>().As(typeof(BrilaVik_Third_IProfessional.Login.ILoginOpera));
            // If a type is registered against the same interface more than once, the last
            // registration wins.
            builder.RegisterType<BrileTor.Login.OpenIdInfoOpera>().As(typeof(BrilaVik_Third_IProfessional.Login.IOpenIdInfoOpera));
            builder.RegisterType<BrileTor.MinisApp.MiniappsTemplateOpera>().As(typeof(BrilaVik_Third_IProfessional.MinisApp.IMiniappsTemplateOpera));
            builder.RegisterType<BrileTor.MinisApp.MiniappsTemplateTypeOpera>().As(typeof(BrilaVik_Third_IProfessional.MinisApp.IMiniappsTemplateTypeOpera));
            builder.RegisterType<BrileTor.SinglePage.SinglePageMainOpera>().As(typeof(BrilaVik_Third_IProfessional.SinglePage.ISinglePageMainOpera));
        }
    }
}
