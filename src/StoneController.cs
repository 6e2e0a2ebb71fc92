/*
 * Runs a four-column stone puzzle: each Tap advances one column's counter, lights the stones up to
 * it, then Check compares every counter with _answer and runs _asset when all match and global
 * boolean 10 is true.
 */
using System.Collections.Generic;
using UnityEngine;
using AC;

public class StoneController : MonoBehaviour
{
    public List<int> _nums = new List<int>(){0, 0, 0, 0};

    public List<MeshRenderer> stones_1;
    public List<MeshRenderer> stones_2;
    public List<MeshRenderer> stones_3;
    public List<MeshRenderer> stones_4;

    public List<int> _answer;

    public ActionListAsset _asset;

    public void Tap (int n)
    {
        int num = _nums[n];
        num ++;
        // The wrap bound comes from stones_1 for every column; with four stones, counter 3 goes to
        // 0.
        if (num > stones_1.Count-1)
        {
            num = 0;
        }
        _nums[n] = num;

        List<MeshRenderer> renderer = new List<MeshRenderer>();
        switch(n)
        {
            case 0:
                renderer = stones_1;
                break;
            case 1:
                renderer = stones_2;
                break;
            case 2:
                renderer = stones_3;
                break;
            case 3:
                renderer = stones_4;
                break;
        }

        for (int i=0; i<renderer.Count; i++)
        {
            // Counter 0 still shows the first stone; counter k shows stones 0 through k.
            if (i <= num)
            {
                renderer[i].enabled = true;
            }
            else
            {
                renderer[i].enabled = false;
            }
        }

        Check();
    }

    void Check ()
    {
        if (GlobalVariables.GetBooleanValue(10, true) == false)
        {
            return;
        }

        for (int i=0; i<_answer.Count; i++)
        {
            if (_nums[i] != _answer[i])
            {
                return;
            }
        }

        Debug.Log("clear");
        AdvGame.RunActionListAsset(_asset, -1, 0);
    }
}
