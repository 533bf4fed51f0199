/*
 * Starts and runs the licensing client process. Main builds the host, starts it and then runs
 * Program until the host signals that it is stopping; afterwards it stops the host and returns an
 * exit code. RunAsync must first initialize the orchestrator, then start the API pipe server and
 * the notification pipe server, and then start the periodic opt-out update; any failure along the
 * way ends the run with its own exit code. BuildHost layers the configuration sources, registers
 * the services, typed HTTP clients and pipe factories in the container, and maps each request
 * message type to the controller that creates its response.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Unity.Licensing.Client.Analytics;
using Unity.Licensing.Client.Communication;
using Unity.Licensing.Client.Communication.Controllers;
using Unity.Licensing.Client.Communication.Notifications;
using Unity.Licensing.Client.Configuration;
using Unity.Licensing.Client.Infrastructure;
using Unity.Licensing.Client.Services;
using Unity.Licensing.Client.Services.Analytics;
using Unity.Licensing.Client.Services.Helpers;
using Unity.Licensing.Client.Services.Licensing;
using Unity.Licensing.Client.Services.Notification;
using Unity.Licensing.Client.Services.Replication;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.EntitlementContext.LegacyLicense;
using Unity.Licensing.EntitlementContext.SystemInfo;
using Unity.Licensing.EntitlementResolver;
using Unity.Licensing.Genesis;
using Unity.Licensing.Ipc;
using Unity.Licensing.Ipc.Messages;
using Unity.Licensing.Platform;
using Unity.Licensing.Platform.FileSystem;
using Unity.Licensing.Platform.MacOS;

namespace Unity.Licensing.Client
{
    /// <summary>
    /// The start of the licensing client: builds the configuration and the services, initializes the
    /// orchestrator, starts the API and notification pipe servers and serves until stopped.
    /// </summary>
    internal sealed class Program : IExecutor
    {
        public const string UserServiceBaseUrlConfigKey = "userServiceBaseUrl";

        readonly IServiceProvider m_Services;
        readonly ILogger<Program> m_Logger;

        public Program(IServiceProvider services)
        {
            m_Services = services;
            m_Logger = services.GetRequiredService<ILogger<Program>>();
            // Analytics is static, so this assignment redirects every later analytics write in the
            // process through the host's logging.
            LicensingClientAnalytics.Logger = services.GetRequiredService<ILoggerFactory>().CreateLogger(nameof(LicensingClientAnalytics));
        }

        static async Task<int> Main(string[] args)
        {
            // The using disposes the host on every exit; if RunAsync throws, StopAsync is skipped
            // and only disposal runs.
            using var host = BuildHost(args);
            await host.StartAsync();
            var exitCode = await new Program(host.Services).RunAsync();
            await host.StopAsync();
            // The ExitCode value is cast to the process's integer exit code.
            return (int)exitCode;
        }

        public async Task<ExitCode> RunAsync()
        {
            var orchestrator = m_Services.GetRequiredService<ILicensingOrchestrator>();
            // Initialization happens before any pipe server starts, so no client can reach an
            // uninitialized orchestrator.
            if (!orchestrator.TryInitialize(out var errorMessage))
            {
                m_Logger.LogError("Unable to initialize the licensing orchestrator: {ErrorMessage}", errorMessage);
                return ExitCode.OrchestratorInitializationFailed;
            }

            // Declared outside the try so that a partial start can be undone: if the notification
            // server fails, the API server that has already started is disposed.
            MultiClientPipeServer apiServer = null;
            NotificationsPipeServer notificationsServer = null;
            try
            {
                apiServer = m_Services.GetRequiredService<MultiClientPipeServerFactory>().Create(MultiClientPipeServer.DefaultPipeName);
                apiServer.Start();
                notificationsServer = m_Services.GetRequiredService<NotificationsPipeServerFactory>().Create(NotificationsPipeServer.DefaultPipeName);
                notificationsServer.Start();
            }
            catch (Exception e)
            {
                m_Logger.LogError(e, "Unable to start the pipe servers: {Message}", e.Message);
                // Either server may still be null here, depending on which step threw.
                apiServer?.Dispose();
                notificationsServer?.Dispose();
                return ExitCode.MultiClientPipeServerStartFailed;
            }

            // From here on, both servers are disposed when waiting ends, in reverse order: the
            // notification server first, then the API server.
            using (apiServer)
            using (notificationsServer)
            {
                m_Services.GetRequiredService<IOptOutConfigPeriodicUpdateService>().Start();

                var stopping = m_Services.GetRequiredService<IHostApplicationLifetime>().ApplicationStopping;
                // The infinite delay ends only when the stopping token is cancelled; ContinueWith
                // swallows the resulting cancellation, so RunAsync returns Success instead of
                // throwing TaskCanceledException.
                await Task.Delay(Timeout.Infinite, stopping).ContinueWith(_ => { });
            }

            return ExitCode.Success;
        }

        internal static IHost BuildHost(string[] args)
        {
            // The content root is the application's own directory, not the working directory, so
            // relative content paths resolve next to the binaries.
            var builder = Host.CreateApplicationBuilder(new HostApplicationBuilderSettings { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var configuration = builder.Configuration;

            // The cached remote services configuration is read first, so the environment and the
            // command line override it; it reloads when a download rewrites it.
            var environment = new CloudEnvironmentInfo(configuration["currentEnvironment"] ?? "production");
            var cachedConfiguration = new FileInfo(UnityPaths.GetCachedRemoteServicesConfigurationFilePath(environment.Name));
            // PhysicalFileProvider needs an existing root directory, so the directory is created
            // before the first download has happened.
            cachedConfiguration.Directory.Create();
            // Optional means a missing file adds no keys and causes no error; the provider is
            // rooted at the file's directory, so Path holds just the file name.
            configuration.Sources.Insert(0, new JsonConfigurationSource
            {
                Path = cachedConfiguration.Name,
                Optional = true,
                ReloadOnChange = true,
                FileProvider = new PhysicalFileProvider(cachedConfiguration.DirectoryName)
            });
            // Adds a source built from the environment variables, with a mapping from
            // RunningOptions.DisableFileWatcherVariable to
            // RunningOptions.DisableFileWatcherOption.
            configuration.AddConfigurationToMappedKey(new MappedKeyConfigurationSource(new ConfigurationBuilder().AddEnvironmentVariables().Build())
                .AddMapping(RunningOptions.DisableFileWatcherVariable, RunningOptions.DisableFileWatcherOption));

            var services = builder.Services;
            // Each singleton is created once, on first resolution, and shared by all pipe
            // connections for the lifetime of the process.
            services.AddSingleton<ISerializer, JsonMessageSerializer>();
            services.AddSingleton<IFileSystem, LocalFileSystem>();
            services.AddSingleton(PlatformHelper.RuntimeInfo);
            services.AddSingleton<IMacOsCoreWlanService, MacOsCoreWlanService>();
            services.AddSingleton<IRunningOptions, RunningOptions>();
            // The method group acts as a factory, so the context provider is built by
            // CreateContextProvider on first use.
            services.AddSingleton(CreateContextProvider);
            services.AddSingleton<IContextValidator, ContextValidator>();
            services.AddSingleton<ILicensePublicKeyCertificateStore, LicensePublicKeyCertificateStore>();
            services.AddSingleton<LicenseFilesMapper>();
            services.AddSingleton<INotificationHub, NotificationHub>();
            services.AddSingleton<EntitlementResolverProvider>();
            // Forwarding the interface to the concrete registration makes both resolve to one
            // shared instance; a separate interface-to-type registration would create a second
            // one.
            services.AddSingleton<IEntitlementResolverProvider>(sp => sp.GetRequiredService<EntitlementResolverProvider>());
            services.AddSingleton<IServicesConfiguration, ServicesConfiguration>();
            services.AddSingleton<ReplicationServiceConfiguration>();
            services.AddSingleton<InactiveLicenseFileCleaner>();
            services.AddSingleton<ILicensingOrchestrator, LicensingOrchestrator>();
            services.AddSingleton<IReturnEntitlementGroupService, ReturnEntitlementGroupService>();
            services.AddSingleton<TokenCacheManager>();
            services.AddSingleton<IOptOutStatusProvider, OptOutStatusProvider>();
            // A factory is needed because the updater takes a file path as well as the file
            // system.
            services.AddSingleton<IConfigFileUpdater>(sp => new JsonConfigFileUpdater(
                Path.Combine(UnityPaths.UnityUserDirectory, "config", "client-config.json"), sp.GetRequiredService<IFileSystem>()));
            services.AddSingleton<IOptOutConfigPeriodicUpdateService, OptOutConfigPeriodicUpdateService>();

            // Registered as an open generic and transient: every LoggingHttpHandler<T> below is
            // covered, and a message handler added with AddHttpMessageHandler<T> must be
            // resolvable anew for each handler pipeline.
            services.AddTransient(typeof(LoggingHttpHandler<>));
            // Each typed client receives its own HttpClient whose pipeline includes a logging
            // handler named after that client.
            services.AddHttpClient<IConfigurationLoader, ClientConfigurationLoader>().AddHttpMessageHandler<LoggingHttpHandler<ClientConfigurationLoader>>();
            services.AddHttpClient<IReplicationService, ReplicationService>().AddHttpMessageHandler<LoggingHttpHandler<ReplicationService>>();
            services.AddHttpClient<IFloatingLicensingService, FloatingLicensingService>().AddHttpMessageHandler<LoggingHttpHandler<FloatingLicensingService>>();
            services.AddHttpClient<IGenesisLicensingService, GenesisLicensingService>().AddHttpMessageHandler<LoggingHttpHandler<GenesisLicensingService>>();
            // The base address is set only when userServiceBaseUrl holds a URL that passes
            // TryGetValidServiceUrl; otherwise this client has no base address.
            services.AddHttpClient<IGenesisClient, GenesisClient>((sp, httpClient) =>
                {
                    if (CommonUtils.TryGetValidServiceUrl(sp.GetRequiredService<IConfiguration>()[UserServiceBaseUrlConfigKey], out var baseUrl))
                    {
                        httpClient.BaseAddress = baseUrl;
                    }
                })
                .AddHttpMessageHandler(() => new HeaderHttpHandler())
                .AddHttpMessageHandler<LoggingHttpHandler<GenesisClient>>();

            services.AddSingleton<ScopedPipeHandlerFactory<ApiPipeHandler>>();
            services.AddSingleton<ScopedPipeHandlerFactory<NotificationsPipeHandler>>();
            services.AddSingleton<MultiClientPipeServerFactory>();
            services.AddSingleton<NotificationsPipeServerFactory>();
            // A controller is created per request message with ActivatorUtilities, so its
            // constructor arguments come from the container; the handshake controller also
            // receives the connection's pipe context, which must be an IMutablePipeContext or the
            // cast throws. An unknown message type yields null.
            services.AddSingleton<IControllerMapper>(sp => new ControllerMapper((messageType, pipeContext) => messageType switch
            {
                AccessTokenRequest.RequestMessageType => ActivatorUtilities.CreateInstance<AccessTokenController>(sp),
                HandshakeRequest.RequestMessageType => ActivatorUtilities.CreateInstance<HandshakeController>(sp, (IMutablePipeContext)pipeContext),
                ReturnBorrowRequest.RequestMessageType => ActivatorUtilities.CreateInstance<ReturnBorrowController>(sp),
                ReturnEntitlementGroupRequest.RequestMessageType => ActivatorUtilities.CreateInstance<ReturnEntitlementGroupController>(sp),
                ReturnEntitlementGroupRequestV2.RequestMessageType => ActivatorUtilities.CreateInstance<ReturnEntitlementGroupV2Controller>(sp),
                _ => null
            }));

            return builder.Build();
        }

        /// <summary>
        /// This machine's context: user and host, system information and the legacy machine bindings.
        /// </summary>
        static IContextProvider CreateContextProvider(IServiceProvider services)
        {
            // The legacy bindings are chosen by platform: Windows, then macOS (built through the
            // container so that its dependencies are injected), and Linux for anything else.
            var runtimeInfo = services.GetRequiredService<IRuntimeInfo>();
            ILegacyMachineBindings bindings = runtimeInfo.IsWindows
                ? new WindowsLegacyMachineBindings()
                : runtimeInfo.IsOSX
                    ? ActivatorUtilities.CreateInstance<OSXLegacyMachineBindings>(services)
                    : new LinuxLegacyMachineBindings();

            var context = new CompositeContextProvider();
            context.ChildProviders.Add(ActivatorUtilities.CreateInstance<EnvironmentContextProvider>(services));
            context.ChildProviders.Add(new SystemInformationContextProvider(runtimeInfo));
            context.ChildProviders.Add(ActivatorUtilities.CreateInstance<LegacyMachineBindingsContextProvider>(services, bindings));
            // The composite is wrapped by WithCaching before it is returned, and the singleton
            // registration keeps that single wrapped instance.
            return context.WithCaching();
        }
    }
}
