namespace Intel.DSA.CommonCore.Controllers {
    public static class UrlController {
        private const string DSA_URL = "http://localhost/dsa/";

        /// <summary>
        /// The address of the DSA page.
        /// </summary>
        public static string GetDsaUrl() => DSA_URL;
    }
}
