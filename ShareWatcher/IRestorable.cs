/// <summary>
/// Contract for objects that can restore their state, taking one boolean option.
/// </summary>
public interface IRestorable
{
    void Restore(bool AutoMakeBackupIfCorrupted);
}
