// Stand-ins for DOTween and the Anti-Cheat Toolkit: the game only names their namespaces in usings. An empty
// namespace is seen only inside its own compilation, so src/Game.csproj compiles this file with the game.
namespace DG.Tweening
{
}

namespace CodeStage.AntiCheat.ObscuredTypes
{
}
