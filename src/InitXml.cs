/*
 * Reads the duihuanma XML resource into a table keyed by id, where each child of the root becomes
 * one duihuanmadic made from its id and des attributes. A repeated or non-numeric id throws.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class InitXml : MonoBehaviour
{
    public Dictionary<int, duihuanmadic> get_duihuanma_dic()
    {
        Dictionary<int, duihuanmadic> dic = new Dictionary<int, duihuanmadic>();
        XmlDocument xml = new XmlDocument();
        xml.LoadXml(Resources.Load<TextAsset>("duihuanma").text);
        foreach (XmlElement node in xml.DocumentElement.ChildNodes)
        {
            duihuanmadic item = new duihuanmadic();
            item.id = int.Parse(node.GetAttribute("id"));
            item.des = node.GetAttribute("des");
            dic.Add(item.id, item);
        }
        return dic;
    }
}
