/*
 * An empty enum over uint, so read types print only as raw numbers.
 */
namespace XArchivePoison
{
	enum ResourceType : uint
	{
	}
}
