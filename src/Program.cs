/*
 * Runs a generic host with AppService and SmevServiceLifetime registered as singletons.
 */
using SMEVService;

Host.CreateDefaultBuilder(args)
    .ConfigureServices(services => services
        .AddSingleton<AppService>()
        .AddSingleton<IHostLifetime, SmevServiceLifetime>())
    .Build().Run();
