/*
 * Shows and hides the farm-creation input panel by toggling the farm transform's game object.
 */
using UnityEngine;

public partial class create : MonoBehaviour
{
    //创建农场信息输入框
    public Transform farm;

    void Start()
    {
    }

    void Update()
    {
    }

    //打开创建农场信息输入框
    public void OpenCreateFarm()
    {
        farm.gameObject.SetActive(true);
    }

    //关闭创建农场信息输入框
    public void CancelCreateFarm()
    {
        // Deactivating also hides the panel's children.
        farm.gameObject.SetActive(false);
    }
}
