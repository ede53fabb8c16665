using EF.Connect.Modules;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.IO;

namespace EF_Connect_Controller
{
    /// <summary>
    /// The data service: the controllers over the context, listening on the "Urls" setting.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.AddDbContext<brilavik_applet_wechat_managerEntities>(options => UseDatabase(options, builder.Configuration));
            builder.Services.AddControllers().AddNewtonsoftJson();
            var app = builder.Build();
            using (var scope = app.Services.CreateScope())
            {
                CreateDatabase(scope.ServiceProvider.GetRequiredService<brilavik_applet_wechat_managerEntities>());
            }
            app.MapControllers();
            app.Run();
        }

        public static void UseDatabase(DbContextOptionsBuilder options, IConfiguration configuration)
        {
            // The entities hold local DateTime values, which Npgsql stores only in its legacy mode.
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
            options.UseNpgsql(configuration.GetConnectionString("BrilaVik"));
        }

        /// <summary>
        /// On an empty database: the schema from the model, then the lookup rows of Seed.sql.
        /// </summary>
        public static void CreateDatabase(brilavik_applet_wechat_managerEntities context)
        {
            if (context.Database.EnsureCreated())
                context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Seed.sql")));
        }

        /// <summary>
        /// A context on the service's own settings (appsettings.json beside the program), for the
        /// programs that call the controllers directly.
        /// </summary>
        public static brilavik_applet_wechat_managerEntities CreateContext()
        {
            var configuration = new ConfigurationBuilder().SetBasePath(AppContext.BaseDirectory)
                .AddJsonFile("appsettings.json").AddEnvironmentVariables().Build();
            var options = new DbContextOptionsBuilder<brilavik_applet_wechat_managerEntities>();
            UseDatabase(options, configuration);
            var context = new brilavik_applet_wechat_managerEntities(options.Options);
            CreateDatabase(context);
            return context;
        }
    }
}
