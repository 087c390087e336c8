// Stand-in for Unity's UI namespace, which rateUsScript names.
namespace UnityEngine.UI;
