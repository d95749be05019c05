/*
 * Declares the enumerations shared by the rest of the program; the Enums class itself holds only
 * an empty constructor.
 */
namespace EvnoVex
{
    class Enums
    {

        

        public Enums()
        {
           

        }

        
    }

    public enum DefinitionTypes { None, Definition, Branch, Class, CourseType, Department, LastStatus, Private1, Private2, Private3, Referance, School }
    public enum InputTypes { Text }
    public enum LoadMethod { FromCurrentCode, FromCallingCode }
    public enum InputBoxButtons { OK, OKCancel, YesNo, YesNoCancel, RetryCancel, AbortRetryIgnore, Save, SaveCancel }
    public enum InputBoxButtonResult { OK, Cancel, Yes, No, Retry, Abort, Ignore, Save }
    /// <summary>
    /// The only enum here with explicit values, so default(eObjectMode) is 0, which matches no
    /// member.
    /// </summary>
    public enum eObjectMode { RENBEVIK = 1, SCM = 2 }
}
