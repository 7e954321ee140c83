namespace QuaviNia.XTime.MCN;

/// <summary>
/// Each code is the ModuleName prefix, a colon and a five-digit number; the prefix is what the
/// localization mapping matches.
/// </summary>
public static class MCNErrorCodes
{
    /// <summary>
    /// Must equal the namespace mapped in MCNDomainSharedModule, or code messages will not
    /// localize.
    /// </summary>
    public const string ModuleName = "MCN";
    
    /// <summary>
    /// 参数类型错误
    /// </summary>
    public const string ParameterTypeError = "MCN:00001";
    /// <summary>
    /// 参数数值错误
    /// </summary>
    public const string ParameterValueError = "MCN:00002";
    /// <summary>
    /// 数据不存在错误
    /// </summary>
    public const string DataNotExistsError="MCN:00003";
    /// <summary>
    /// 编号已存在错误
    /// </summary>
    public const string CodeAlreadyExistsError="MCN:00004";
    /// <summary>
    /// 数据已存在错误
    /// </summary>
    public const string DataAlreadyExistsError="MCN:00005";
    /// <summary>
    /// 状态错误
    /// </summary>
    public const string StatusError="MCN:00006";
    /// <summary>
    /// 超出数量限制错误
    /// </summary>
    public const string ExceededQuantityLimitError="MCN:00007";

    /// <summary>
    /// 权限不足错误
    /// </summary>
    public const string PermissionExceededError = "MCN:00008";
    
    /// <summary>
    /// 密码错误
    /// </summary>
    public const string PasswordError = "MCN:00009";
    /// <summary>
    /// 在用错误
    /// </summary>
    public const string InUseError = "MCN:00010";
    /// <summary>
    /// 验证码错误
    /// </summary>
    public const string VerificationCodeError = "MCN:00011";
    /// <summary>
    /// 用户已注册错误
    /// </summary>
    public const string UserAlreadyRegisterError = "MCN:00012";
    
    /// <summary>
    /// 用户尚未注册错误
    /// </summary>
    public const string UserNotRegisterError = "MCN:00013";
    /// <summary>
    /// 学生已有老师错误
    /// </summary>
    public const string StudentAlreadyHaveTeacherError = "MCN:00014";
}
