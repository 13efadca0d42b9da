// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
namespace Volo.Abp.Validation.StringValues;

public interface IStringValueType
{
}

/// <summary>
/// Empty in this stub; ABP's type carries a boolean value validator.
/// </summary>
public class ToggleStringValueType : IStringValueType
{
}
