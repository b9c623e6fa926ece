// Stand-in for CoreWCF's hosting configuration, which no registry here serves. It records the
// named-pipe base addresses, services and endpoints that a program configures; while the host
// runs, each endpoint serves its calls on its pipe.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CoreWCF.Channels;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace CoreWCF.Configuration {
    /// <summary>
    /// The base addresses the named-pipe transport listens on.
    /// </summary>
    public class NetNamedPipeOptions {
        /// <summary>
        /// Records named-pipe base addresses, service types and endpoints as a program configures
        /// them, and serves them while the host runs. UseNetNamedPipe registers the options as a
        /// singleton, and AddServiceModelServices registers one ServiceBuilder as both itself and
        /// the hosted service, which UseServiceModel then configures. Only endpoints recorded
        /// before StartAsync get a listener, and each listener makes a new service instance per
        /// call.
        /// </summary>
        public List<Uri> BaseAddresses { get; } = new List<Uri>();

        public void Listen(Uri address) => BaseAddresses.Add(address);
    }

    public record ServiceEndpointRecord(Type ServiceType, Type ContractType, Uri Address);

    public interface IServiceBuilder {
        IServiceBuilder AddService<TService>() where TService : class;

        IServiceBuilder AddServiceEndpoint<TService, TContract>(NetNamedPipeBinding binding, string address) where TService : class;
    }

    /// <summary>
    /// Records the services and their endpoints, each address resolved against the base address
    /// of its binding's scheme, and listens on the endpoints from the host's start to its stop.
    /// </summary>
    public class ServiceBuilder : IServiceBuilder, IHostedService {
        private readonly IEnumerable<NetNamedPipeOptions> _pipeOptions;
        private readonly List<NamedPipeServiceListener> _listeners = new List<NamedPipeServiceListener>();

        public ServiceBuilder(IEnumerable<NetNamedPipeOptions> pipeOptions) {
            _pipeOptions = pipeOptions;
        }

        public List<Type> Services { get; } = new List<Type>();

        public List<ServiceEndpointRecord> Endpoints { get; } = new List<ServiceEndpointRecord>();

        public IServiceBuilder AddService<TService>() where TService : class {
            Services.Add(typeof(TService));
            return this;
        }

        public IServiceBuilder AddServiceEndpoint<TService, TContract>(NetNamedPipeBinding binding, string address) where TService : class {
            var uri = new Uri(address, UriKind.RelativeOrAbsolute);

            if (!uri.IsAbsoluteUri) {
                var baseAddress = _pipeOptions.SelectMany(o => o.BaseAddresses).FirstOrDefault(a => a.Scheme == binding.Scheme)
                    ?? throw new InvalidOperationException($"No {binding.Scheme} base address for {address}.");
                uri = new Uri(baseAddress.AbsoluteUri.TrimEnd('/') + "/" + address.TrimStart('/'));
            }

            Endpoints.Add(new ServiceEndpointRecord(typeof(TService), typeof(TContract), uri));
            return this;
        }

        public Task StartAsync(CancellationToken cancellationToken) {
            foreach (var endpoint in Endpoints) {
                var listener = new NamedPipeServiceListener(endpoint.Address, endpoint.ContractType, () => Activator.CreateInstance(endpoint.ServiceType));
                listener.Start();
                _listeners.Add(listener);
            }

            return Task.CompletedTask;
        }

        public Task StopAsync(CancellationToken cancellationToken) => Task.WhenAll(_listeners.Select(l => l.StopAsync()));
    }

    public static class ServiceModelExtensions {
        public static IWebHostBuilder UseNetNamedPipe(this IWebHostBuilder builder, Action<NetNamedPipeOptions> configure) {
            var options = new NetNamedPipeOptions();
            configure(options);
            return builder.ConfigureServices(services => services.AddSingleton(options));
        }

        public static IServiceCollection AddServiceModelServices(this IServiceCollection services) {
            return services.AddSingleton<ServiceBuilder>().AddHostedService(s => s.GetRequiredService<ServiceBuilder>());
        }

        public static IApplicationBuilder UseServiceModel(this IApplicationBuilder app, Action<IServiceBuilder> configure) {
            configure(app.ApplicationServices.GetRequiredService<ServiceBuilder>());
            return app;
        }
    }
}
