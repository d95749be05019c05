namespace EvnoVex
{
    /// <summary>
    /// Has no members apart from an empty constructor.
    /// </summary>
    class Enums
    {

        

        public Enums()
        {
           

        }

        
    }
}
