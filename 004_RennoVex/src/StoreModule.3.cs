using Autofac;
using BrilaVik_Third_IProfessional.Login;
using BrilaVik_Third_IProfessional.MinisApp;
using BrileTor.Login;
using BrileTor.MinisApp;

namespace RennoVex
{
    /// <summary>
    /// Autofac module; the container must register it (RegisterModule) or none of these interface
    /// mappings exist and resolving them fails.
    /// </summary>
    public class StoreModule:Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // No lifetime given, so Autofac's default applies: each resolution creates a new
            // instance.
            builder.RegisterType<LoginOpera>().As<ILoginOpera>();
            builder.RegisterType<OpenIdInfoOpera>().As<IOpenIdInfoOpera>();
            builder.RegisterType<MiniappsTemplateOpera>().As<IMiniappsTemplateOpera>();
            builder.RegisterType<MiniappsTemplateTypeOpera>().As<IMiniappsTemplateTypeOpera>();
        }
    }
}
