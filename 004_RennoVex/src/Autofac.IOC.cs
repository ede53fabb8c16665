namespace RennoVex
{
    using BrilaVik_Third_IProfessional.Login;
    using BrileTor.Login;
    using Autofac;

    /// <summary>
    /// The store module.
    /// </summary>
    public class StoreModule : Module
    {
        /// <summary>
        /// The load.
        /// </summary>
        /// <param name="builder">
        /// The builder.
        /// </param>
        protected override void Load(ContainerBuilder builder)
        {
            // Registered with Autofac's default lifetime, so each resolve of ILoginOpera creates a
            // new LoginOpera instance.
            builder.RegisterType<LoginOpera>().As<ILoginOpera>();
            // Resolving IOpenIdInfoOpera likewise yields a fresh OpenIdInfoOpera each time.
            builder.RegisterType<OpenIdInfoOpera>().As<IOpenIdInfoOpera>();
        }
    }
}
