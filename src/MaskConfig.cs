/*
 * An asset that holds one player sprite per mask, which Program fills in enum order.
 */
using UnityEngine;

namespace _Scripts
{
    public class MaskConfig : ScriptableObject
    {
        public MaskSpriteConfig[] maskSpriteConfigs;
    }

    [System.Serializable]
    public class MaskSpriteConfig
    {
        public Sprite playerSprite;
    }
}
