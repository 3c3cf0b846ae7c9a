/*
 * Ties AppService to Windows service start and stop events: OnStart and OnStop block until its
 * StartAsync or StopAsync task completes, then pass control to the base lifetime.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Hosting.WindowsServices;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SMEVService
{
    public partial class SmevServiceLifetime : WindowsServiceLifetime
    {
        private readonly IHostedService _service;

        public SmevServiceLifetime(AppService service, IHostEnvironment environment, IHostApplicationLifetime lifetime, ILoggerFactory loggerFactory, IOptions<HostOptions> options)
            : base(environment, lifetime, loggerFactory, options)
        {
            _service = service;
        }

        protected override void OnStart(string[] args)
        {
            _service.StartAsync(default).Wait();
            base.OnStart(args);
        }

        protected override void OnStop()
        {
            // With a default token this wait lasts as long as the starter takes to finish after
            // cancellation.
            _service.StopAsync(default).Wait();
            base.OnStop();
        }
    }
}
