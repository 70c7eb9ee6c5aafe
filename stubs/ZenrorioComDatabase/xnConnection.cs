// Stand-in for the time survey component's database interop assembly, ZenrorioComDatabase, which
// can't be had here: it holds only the one type that ConceptComTimeSurvey names, with no members,
// since nothing calls any.
namespace ZenrorioComDatabase
{
    /// <summary>
    /// The database connection that _cptTimeSurveyDets.Initialize takes by reference.
    /// </summary>
    public interface xnConnection
    {
    }
}
