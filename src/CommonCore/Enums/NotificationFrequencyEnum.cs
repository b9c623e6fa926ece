/*
 * Settings parse by name or number, from Never at 0 to OnceAWeek at 3.
 */
namespace Intel.DSA.CommonCore.Enums {
    public enum NotificationFrequencyEnum {
        Never,
        OnceADay,
        Daily,
        OnceAWeek,
    }
}
