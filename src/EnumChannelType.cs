/// <summary>
/// Four channel identifiers, numbered 0 through 3 in declaration order.
/// </summary>
public enum EnumChannelType
{
    YAD,
    YIV,

    BABYGAMES,
    BESTGAMES,
}
