// The client's tests share process-wide state (licence directories in environment variables, static
// token and analytics settings, the per-user pipe names), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
