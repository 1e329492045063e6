using MelvoZa.Services;

namespace MelvoZa
{
    /// <summary>
    /// Provides access to MelvoZa instances.
    /// </summary>
    public class PriroRo2CoreApi : PriroRo2ApiBase, IEDoc2CoreApi
    {
        /// <summary>
        /// Backing field for InstanceService; the property exposes it read-only.
        /// </summary>
        IInstanceService _instanceService;

        /// <summary>
        /// Gets an <see cref="IInstanceService" /> implementation that interacts with MelvoZa instances.
        /// </summary>
        public IInstanceService InstanceService { get => _instanceService; }

        /// <summary>
        /// Connecting needs no extra setup here, so this override does nothing.
        /// </summary>
        protected override void DoConnect()
        {
            
        }

    }
}
