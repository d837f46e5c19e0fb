namespace Global
{
    /// <summary>
    /// AES (ECB, no padding, data zero-filled to whole blocks) with a 32 character key: the
    /// routines of the EKF file converter.
    /// </summary>
    public static class Encrypt
    {
        public static byte[] AesEncryptBy32Key(byte[] data, string key)
        {
            return View.SecureSetting.EKFFileConverter.AesEncryptBy32Key(data, key);
        }

        public static byte[] AesDecryptBy32Key(byte[] data, string key)
        {
            return View.SecureSetting.EKFFileConverter.AesDecryptBy32Key(data, key);
        }
    }
}
