using Autofac;
using BrilaVik_Third_IProfessional.Login;
using DormeVik;
using IxsaRo.Login;
using Microsoft.Extensions.Configuration;
using RennoVex;
using System;

namespace Example
{
    /// <summary>
    /// The library's caller: sets the configuration, registers StoreModule, and logs in with the
    /// login name and password given on the command line, printing the openId.
    /// </summary>
    public class Program
    {
        public static IContainer Start()
        {
            AppConfigurtaionServices.Configuration = new ConfigurationBuilder()
                .SetBasePath(AppContext.BaseDirectory).AddJsonFile("appsettings.json").Build();
            var builder = new ContainerBuilder();
            builder.RegisterModule<StoreModule>();
            return builder.Build();
        }

        public static void Main(string[] args)
        {
            using (var container = Start())
            {
                var login = container.Resolve<ILoginOpera>();
                Console.WriteLine(login.Login(new AccountPasdModel() { Login = args[0], Password = args[1] }));
            }
        }
    }
}
