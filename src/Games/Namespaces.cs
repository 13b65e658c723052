// Namespaces that the screens import; the classes of these modules are not part of these scripts.
namespace Games.UnitModule
{
}

namespace Games.Item
{
}

namespace Games.SkillModule
{
}

namespace Games.FantasyBase.ProtoBuf
{
}

namespace Games.Events
{
}
