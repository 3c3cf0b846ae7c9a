using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Hosting.WindowsServices;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SMEVService
{
    public partial class SmevServiceLifetime : WindowsServiceLifetime
    {
        /// <summary>
        /// The hosted service whose start and stop follow the Windows service lifetime.
        /// </summary>
        private readonly IHostedService _service;
    }
}
