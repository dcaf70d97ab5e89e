/*
 * Runs MaskPlayerVisual without the engine: for each mask argument, it moves the position, flips
 * facing, applies that mask, runs one Update and prints position, flip and sprite.
 */
using System;
using _Scripts;
using UI.Dialogue;
using UnityEngine;

public partial class MaskPlayerVisual
{
    // the engine's part: one frame of 0.1 s for each mask named
    static void Main(string[] masks)
    {
        var visual = new MaskPlayerVisual
        {
            maskConfig = new() { maskSpriteConfigs = Array.ConvertAll(Enum.GetNames<Character.Mask>(), n => new MaskSpriteConfig { playerSprite = new() { name = n } }) },
            pAnim = new(), spriteRenderer = new(), pos = new(), moveSpeed = 5
        };
        visual.Start();
        Time.deltaTime = .1f;
        foreach (var mask in masks)
        {
            visual.pos.position.x += 2;
            visual.pAnim.IsFacingLeft ^= true;
            // Enum.Parse throws on any name other than None, Happy or Sad.
            visual.HandleMaskChange(Enum.Parse<Character.Mask>(mask));
            visual.Update();
            Console.WriteLine($"{mask}: x {visual.transform.position.x}, left {visual.spriteRenderer.flipX}, sprite {visual.spriteRenderer.sprite?.name ?? "none"}");
        }
    }
}
