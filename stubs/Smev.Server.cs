// Stand-in for the Smev.Server library.
namespace Smev.Server
{
    public class Configuration
    {
    }

    public class Starter
    {
        public Task Start(Configuration configuration, CancellationToken stoppingToken) =>
            Task.Delay(Timeout.Infinite, stoppingToken).ContinueWith(task => { });
    }
}
