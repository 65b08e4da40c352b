namespace App.Forecasts
{
    using galdalor.Client.Model;
    
    /// <summary>
	/// ForecastNode abstract class is a C# implementation of the Strategy design
	/// pattern. Thus, ForecastNode encapsulates a function for calling the server,
	/// which is implemented in its child classes.
	/// </summary>
    abstract class ForecastNode
    {
        /// <summary>
        /// A Decorator pattern is used here for enabling retry attempts.
        /// Parent references the remaining communicator strategies, including the retry decorator for this strategy.
        /// </summary>
        protected ForecastNode Parent = null;

        /// <summary>
        /// Encapsulated calling to the web service.
        /// </summary>
        /// <param name="ip"> IP of the web service: this is the only information needed here </param>
        /// <returns> weather data object </returns>
        public abstract Weather GetWeather(string ip);

        /// <summary>
        /// The part of the Decorator pattern that assigns what comes before this strategy in the chain
        /// </summary>
        /// <param name="c"> the ForecastNode who comes before this decorator </param>
		[System.Runtime.CompilerServices.MethodImplAttribute( System.Runtime.CompilerServices.MethodImplOptions.NoInlining  )]public void SetParent(ForecastNode c)
        {
            // Replaces any earlier link without a null check, so passing null detaches this node
            // and calling again rewires the chain. Nothing here walks Parent to detect cycles, so
            // a node linked back to itself or a descendant forms a loop that any code following
            // Parent repeatedly must avoid.
            this.Parent = c;
        }
    }
}
