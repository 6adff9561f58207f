/*
 * Two AI system kinds with explicit values: Infect is 0 and Target is 1.
 */
namespace Core.Objects
{
    public enum AiSystemType
    {
        Infect = 0,
        Target = 1,
    }
}
