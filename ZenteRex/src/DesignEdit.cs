/*
 * Copies the selected design objects to the clipboard as text, and pastes clipboard text back as
 * new objects in the band under a given point. copyObject serializes the selected fieldObject
 * entries through ZenteRexXML. pasteObject parses them back into fieldObject, moves each one into
 * the target band and makes the pasted objects the new selection.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using static ZenteRex.ZenteRexClass;

namespace ZenteRex
{
    public class DesignEdit: DesignDraw
    {
        /// <summary>
        /// скопировать объекты
        /// </summary>
        public void copyObject()
        {
            try
            {
                int[] listObject = getSelectArray1();
                ZenteRexXML tool = new ZenteRexXML();
                string buf = tool.copyStream(listObject, fieldObject);
                Clipboard.SetText(buf);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0087",e);
            }
        }
        /// <summary>
        /// вставить объекты
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool pasteObject(int x, int y)
        {
            try
            {
                string str = Clipboard.GetText().ToString();
                if (str.Equals(""))
                    return false;
                ZenteRexXML tool = new ZenteRexXML();
                // x and y only pick the target band; pasted objects keep their own Left and Top
                // relative to it.
                TObjectType objectParent = getParentObject(x, y);
                // A paste outside any section returns false before anything is added to fieldObject.
                if (objectParent == TObjectType.Page || objectParent == TObjectType.None)
                    return false;
                // fieldObject is passed by ref so pasteStream can replace the array. Entries of -1
                // in the returned list are skipped below.
                int[] listObject = tool.pasteStream(str, ref fieldObject);
                if (listObject == null)
                    return false;
                //***
                int countCopy = 0;
                for (int i = 0; i < listObject.Length; i++)
                    if (listObject[i] != -1)
                        countCopy++;
                //***
                setSelectStart(-1);
                for (int i = 0; i < listObject.Length; i++)
                {
                    if (listObject[i] != -1)
                    {
                        int index = listObject[i];
                        fieldObject[index].Parent = objectParent;
                        // A single pasted object is shifted by its width in detail bands, or by
                        // its height elsewhere, so it does not cover its source. For example, Left
                        // 100 with Width 50 becomes 150.
                        if (countCopy == 1)
                        {
                            if (fieldObject[index].Parent == TObjectType.DetailsHeader ||
                                fieldObject[index].Parent == TObjectType.DetailsPage)
                            {
                                fieldObject[index].Left = fieldObject[index].Left + fieldObject[index].Width;
                            }
                            else
                            {
                                fieldObject[index].Top = fieldObject[index].Top + fieldObject[index].Height;
                            }
                        }
                        addSelectIndex(index);
                    }
                }
                //***
                checkHeightParent();
                // Copying the shifted object again makes the next paste step further along, to
                // Left 200 in the same example.
                if (countCopy == 1)
                    copyObject();
                return true;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0078",e);
            }
            return false;
        }
    }
}
