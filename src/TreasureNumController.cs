/*
 * Combination puzzle: each tap advances one of four slots and updates its sprite, then Check
 * compares every slot with _answer and runs _asset when all match.
 */
using System.Collections.Generic;
using UnityEngine;

public class TreasureNumController : MonoBehaviour
{
    public List<int> _answer;
    public AC.ActionListAsset _asset;
    List<int> _nums = new List<int>() { 0, 0, 0, 0 };
    public List<Sprite> _sprites;
    public List<SpriteRenderer> _renderer;
    public void Tap(int n)
    {
        int value = _nums[n];
        
        value++;
        // Wraps after 8, so each slot cycles through nine values and _sprites needs at least nine
        // entries.
        if(value > 8)
        {
            value = 0;
        }
        _nums[n] = value;
        _renderer[n].sprite = _sprites[value];
        Check();
    }

    void Check()
    {
        for(int i = 0; i < _answer.Count; ++i)
        {
            // Answers are one-based, so a slot showing sprite index 3 matches an answer of 4.
            if(_answer[i] != (_nums[i] + 1))
            {
                return;
            }
        }
        
        Debug.Log("clear");
        AC.AdvGame.RunActionListAsset(_asset, -1, 0);
    }
}
