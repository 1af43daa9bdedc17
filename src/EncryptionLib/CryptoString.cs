namespace EncryptionLib
{
    public static class CryptoString
    {
        /// <summary>
        /// Would decode a stored serial key. This build carries no decoder and accepts no key, so
        /// a stored key never decodes: the result is always "" (no key).
        /// </summary>
        public static string UnCrypt(string aCrypted) => "";
    }
}
