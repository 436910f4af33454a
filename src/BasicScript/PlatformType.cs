/*
 * Lists the build platforms; ClientConfig.PLATFORM holds one, set to PC.
 */
namespace BasicScript
{
    public enum PlatformType
    {
        EDITOR,
        IOS,
        WIN,
        PC,
    }
}
