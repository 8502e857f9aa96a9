/*
 * Declares an empty class with only a parameterless constructor and no other members.
 */
namespace Climate_toolkit
{
    class CEigenanalysisFactory
    {

        public CEigenanalysisFactory()
        { }
    }
}
