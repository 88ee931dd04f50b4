// Stand-in for the licence agent (Sp.Agent): it holds no licence and grants none, so every
// licence check that goes through it is refused.
using System;
using System.Collections.Generic;
using System.Linq;
using Sp.Agent.Execution;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();

        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        /// <summary>
        /// The stand-in's licence stores are empty and always there, so there is nothing to set up.
        /// </summary>
        public void VerifyStoresInitialized()
        {
        }
    }

    public class DistributedLicensing
    {
        /// <summary>
        /// Offers the selector the feature sets that can be borrowed, none here; naming any
        /// feature is refused.
        /// </summary>
        public void Acquire(Func<ISet<string>[], IEnumerable<string>> selectFeatures)
        {
            if (selectFeatures(new ISet<string>[0]).Any())
            {
                throw new NotLicensedException();
            }
        }
    }
}

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException() : base("This feature is not licensed.")
        {
        }
    }
}

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>
        /// Would run the protected body that the identifiers name under a licence; the stand-in
        /// holds none and refuses every call.
        /// </summary>
        public static object ExecuteMethod(object instance, string methodId, string productId, object[] arguments)
        {
            throw new NotLicensedException();
        }
    }
}
