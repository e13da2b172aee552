/*
 * Which area a navigation item belongs to, written by member name.
 */
namespace mellevan.web.shared.enumerations
{
    public enum ApplicationArea
    {
        User,
        Configuration
    }
}
