/*
 * Declares an empty public class in ObreRia with no members or behavior.
 */
namespace ObreRia
{
    public class MiniAppsTemplateManager
    {
    }
}
