/*
 * Keeps a sprite smoothly trailing a target transform and mirroring the player's facing, and
 * animates mask changes by shrinking the sprite to zero, swapping its image, then bouncing back to
 * full size.
 */
using System;
using _Scripts;
using DG.Tweening;
using TarodevController;
using UI;
using UI.Dialogue;
using UnityEngine;
using Random = System.Random;

public partial class MaskPlayerVisual : MonoBehaviour
{
    [SerializeField] private MaskConfig maskConfig;
    [SerializeField] private PlayerAnimator pAnim;
    [SerializeField] private SpriteRenderer spriteRenderer;
    [SerializeField] private Transform pos;
    [SerializeField] private float moveSpeed;
    Character.Mask currentMask;

    private void Start()
    {
        // Detaching makes this a root object, so only the lerp in Update moves it.
        transform.SetParent(null);
    }

    // Update is called once per frame
    void Update()
    {
        if (pAnim != null)
            spriteRenderer.flipX = pAnim.IsFacingLeft;
        // Each frame covers a moveSpeed times deltaTime fraction of the gap, e.g. 10 at 60 fps
        // closes about a sixth.
        transform.position = Vector3.Lerp(transform.position, pos.position, moveSpeed * Time.deltaTime);
    }

    public void HandleMaskChange(Character.Mask mask)
    {
        // Repeating the current mask returns early, so no tween replays.
        if (currentMask == mask) return;
        var s = DOTween.Sequence();
        s.Append(spriteRenderer.transform.DOScale(Vector3.zero, .2f));
        currentMask = mask;
        var maskID = (int)currentMask;
        // The swap runs between the two scale tweens, while the sprite is at zero size, hiding the
        // change.
        s.AppendCallback(SwapSprite);
        s.Append(spriteRenderer.transform.DOScale(Vector3.one, .2f)
            .SetEase(Ease.OutBounce));
        
        void SwapSprite()
        {
            // The mask's enum integer value is used as the index into maskSpriteConfigs.
            spriteRenderer.sprite = maskConfig.maskSpriteConfigs[maskID].playerSprite;
        }
    }
}
