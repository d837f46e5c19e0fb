namespace View.SecureSetting
{
    /// <summary>
    /// MCID枚举
    /// </summary>
    public enum Dataformation
    {
        /// <summary>
        /// 秘匿文件
        /// </summary>
        Dataformation_EKF = 2
    }

    /// <summary>
    /// 秘匿文件类型
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// 机器加密文件
        /// </summary>
        FileType_MKF = 0,
        /// <summary>
        /// 母密匙文件
        /// </summary>
        FileType_DKF = 1,
        /// <summary>
        /// EKF is 2 both here and in Dataformation, so the two enums agree on that one value.
        /// </summary>
        FileType_EKF = 2,
        /// <summary>
        /// 未知
        /// </summary>
        FileType_Unknown = 0xFF        
    }

    /// <summary>
    /// 秘匿加密方式
    /// </summary>
    public enum EncryptionType
    {
        /// <summary>
        /// AES-ECB 
        /// </summary>
        EncryptionType_AesEcb = 1,
        /// <summary>
        /// AES-ECB with 32 Bit Key
        /// </summary>
        EncryptionType_AesEcb32Key = 2
    }

    /// <summary>
    /// 秘匿是否启用
    /// </summary>
    public enum Security
    {
        /// <summary>
        /// 启用
        /// </summary>
        Security_true = 1,
        /// <summary>
        /// 未启用
        /// </summary>
        Security_false = 0
    }
}
