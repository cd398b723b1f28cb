namespace Torritix.Tuning.Common.Business
{
    public static class TBaseCommon
    {
        /// <summary>
        /// The product's modules; a layout control saves and restores only for the modules it
        /// supports.
        /// </summary>
        public enum ProductModule
        {
            MPG
        }
    }
}
