namespace Galbemex.Core
{
    public static partial class ServicesSetup
    {
        /// <summary>A method that sets up the services when the Services class is first used.</summary>
        public delegate void Setup();
    }
}
