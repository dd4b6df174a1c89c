/*
 * Three name kinds, with explicit numeric values from zero to two.
 */
namespace NamesGenerator
{
    public enum enuNameType {
        FemaleName=0,
        MaleName=1,
        LastName=2
    }
}
