/*
 * Runs a Smev.Server.Starter as a hosted background job. StartAsync creates the starter and
 * launches it with the current configuration and a token owned by this class, returning at once
 * without awaiting it; StopAsync and Dispose cancel that token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Smev.Server;

namespace SMEVService
{
    public partial class AppService : IHostedService, IDisposable
    {
        private readonly ILogger _logger;
        private readonly IOptionsMonitor<Configuration> _smevConfig;

        private Task _executingTask;

        Smev.Server.Starter starter;

        private readonly CancellationTokenSource _stoppingCts =
            new CancellationTokenSource();

        public AppService(ILogger<AppService> logger, IOptionsMonitor<Configuration> smevConfig)
        {
            _logger = logger;
            _smevConfig = smevConfig;
        }

        public Task StartAsync(CancellationToken cancellationToken)
        {
            starter = new Smev.Server.Starter();
            _executingTask = starter.Start(_smevConfig.CurrentValue, _stoppingCts.Token);
            return Task.CompletedTask;
        }

        public Task StopAsync(CancellationToken cancellationToken)
        {
            _stoppingCts.Cancel();
            // Returning the running task rather than a completed one lets the caller wait for the
            // starter to finish after cancellation.
            return _executingTask;
        }

        public void Dispose() => _stoppingCts.Cancel();
    }
}
