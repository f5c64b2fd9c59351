/*
 * Three languages are numbered by position: C is 0 and the default, CPP is 1 and JAVA is 2.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum ProgramminglanguageEnum
    {
        C,
        CPP,
        JAVA
    }
}
