/*
 * Handles the mouse-driven editing of a report layout on top of the DesignEdit base: placing a new
 * item inside the band under the cursor, picking an item by click, and resizing or moving the
 * single selected item by dragging. A drag runs in a fixed order. mouseDown records which handle
 * was hit in typeSelect and stores the press point in downX and downY. mouseMove then either
 * updates the cursor or calls drawMove to preview the drag. mouseUp applies the same offset to
 * fieldObject and resets typeSelect to None. Every public entry point catches exceptions and logs
 * them through ArbGlobal.addError with a fixed code instead of rethrowing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static ZenteRex.ZenteRexClass;
using SolveRix;

namespace ZenteRex
{
    public class DesignManager : DesignEdit
    {
        //..............................................................
        // 最初にデザイン画面を作る場合
        //..............................................................
        public void execute()
        {
            // Any failure while building the design image is logged, not rethrown, so the caller
            // continues with whatever image is already shown.
            try
            {
                drawBitmap();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0027", e);
            }
        }
        //..............................................................
        // 項目を追加する場合
        //..............................................................
        public void addObject(int x, int y, int indexToolbox, string fieldName)
        {
            try
            {
                // Page stands for "no band found": the loop below overwrites it only when a band
                // rectangle contains the point.
                TObjectType type = TObjectType.Page;
                int top = 0;

                // The first band in array order whose Rect contains the point wins, and its Top is
                // passed on as the band origin for the new item.
                for (int i = 0; i < fieldObject.Length; i++)
                {
                    if (fieldObject[i].Type == TObjectType.ReportHeader ||
                        fieldObject[i].Type == TObjectType.PageHeader ||
                        fieldObject[i].Type == TObjectType.DetailsHeader ||
                        fieldObject[i].Type == TObjectType.DetailsPage ||
                        fieldObject[i].Type == TObjectType.ReportFooter ||
                        fieldObject[i].Type == TObjectType.PageFooter)
                    {
                        if (checkRect(fieldObject[i].Rect, x, y) == true)
                        {
                            type = fieldObject[i].Type;
                            top = fieldObject[i].Rect.Top;
                            break;
                        }
                    }
                }

                // A drop outside every band adds nothing and reports no error.
                if (type != TObjectType.Page)
                {
                    addObject(type, top, x, y, indexToolbox, fieldName);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0019", e);
            }
        }      
		//..............................................................
        // クリックしたところのオブジェクトを選択する場合
		//..............................................................
		public void clickSelectObject(int x, int y, bool isKeyCtrl)
		{
			try 
			{
				// Hit testing runs in four passes with a fixed priority: line objects first, then
				// ordinary items that are neither boxes nor bands, then boxes, and last the band
				// title strips. Because boxes come after ordinary items, an item lying inside a
				// box is picked before the box itself.
				for (int i = 0; i < fieldObject.Length; i++)
				{
					if (fieldObject[i].Type == TObjectType.LineObject)
					{
						if (checkRect(fieldObject[i].Rect, x, y) == true)
						{
							addSelectCtrl(i, isKeyCtrl);
							return;
						}
					}
				}
				for (int i = 0; i < fieldObject.Length; i++)
				{
					if (fieldObject[i].Type != TObjectType.Page &&
						fieldObject[i].Type != TObjectType.BoxObject &&
						isTypePage(fieldObject[i].Type) == false)
					{
						if (checkRect(fieldObject[i].Rect, x, y) == true)
						{
							addSelectCtrl(i, isKeyCtrl);
							return;
						}
					}
				}
				for (int i = 0; i < fieldObject.Length; i++)
				{
					if (fieldObject[i].Type == TObjectType.BoxObject)
					{
						if (checkRect(fieldObject[i].Rect, x, y) == true)
						{
							addSelectCtrl(i, isKeyCtrl);
							return;
						}
					}
				}
				// Bands are matched only on RectTitle, not on their whole Rect, and they go
				// through setSelectStart rather than addSelectCtrl. A click that misses every pass
				// leaves the current selection unchanged.
				for (int i = 0; i < fieldObject.Length; i++)
				{
					if (fieldObject[i].Type != TObjectType.Page &&
						isTypePage(fieldObject[i].Type) == true)
					{
						if (checkRect(fieldObject[i].RectTitle, x, y) == true)
						{
							setSelectStart(i);
							return;
						}
					}
				}
			}
			catch (Exception e)
			{
                ArbGlobal.addError("MiderexDBReport0020", e);
			}
		}

        //..............................................................
		// 画面をクリックした場合の状態をみる
        //..............................................................
        public bool mouseDown(ArbPictureBox image, int x, int y)
        {
            try
            {
                // Dragging only works with exactly one selected item. With more than one it
                // returns false. An empty array makes index[0] throw, and that exception is logged
                // and also ends in false.
                int[] index = getSelectArray1();

                if (index.Length > 1)
                {
                    return false;
                }
                int fieldIndex = index[0];
                if (fieldObject[fieldIndex].Type == TObjectType.Page)
                {
                    return false;
                }
                // A band can only be resized from its bottom-edge handle. Any other point on a
                // band returns false without touching typeSelect.
                if (isTypePage(fieldObject[fieldIndex].Type) == true)
                {
                    if (checkRect(selectObject[0].CenterBottom, x, y) == true)
                    {
                        typeSelect = TTypeSelect.CenterBottom;
                        downX = x;
                        downY = y;
                        return true;
                    }
                    return false;
                }

                // Tests stop at the first hit: edge handles, then corners, then the body as
                // MoveAll. Where a handle overlaps the body, the resize handle takes precedence
                // over moving the whole item.
                if (checkRect(selectObject[0].CenterLeft, x, y) == true)
                {
                    typeSelect = TTypeSelect.CenterLeft;
                    downX = x;
                    downY = y;
                    return true;
                }
                if (checkRect(selectObject[0].CenterRight, x, y) == true)
                {
                    typeSelect = TTypeSelect.CenterRight;
                    downX = x;
                    downY = y;
                    return true;
                }
                if (checkRect(selectObject[0].CenterTop, x, y) == true)
                {
                    typeSelect = TTypeSelect.CenterTop;
                    downX = x;
                    downY = y;
                    return true;
                }
                if (checkRect(selectObject[0].CenterBottom, x, y) == true)
                {
                    typeSelect = TTypeSelect.CenterBottom;
                    downX = x;
                    downY = y;
                    return true;
                }
                if (checkRect(selectObject[0].LeftTop, x, y) == true)
                {
                    typeSelect = TTypeSelect.LeftTop;
                    downX = x;
                    downY = y;
                    return true;
                }
                if (checkRect(selectObject[0].RightTop, x, y) == true)
                {
                    typeSelect = TTypeSelect.RightTop;
                    downX = x;
                    downY = y;
                    return true;
                }
                if (checkRect(selectObject[0].LeftBottom, x, y) == true)
                {
                    typeSelect = TTypeSelect.LeftBottom;
                    downX = x;
                    downY = y;
                    return true;
                }
                if (checkRect(selectObject[0].RightBottom, x, y) == true)
                {
                    typeSelect = TTypeSelect.RightBottom;
                    downX = x;
                    downY = y;
                    return true;
                }
                if (checkRect(selectObject[0].Rect, x, y) == true)
                {
                    typeSelect = TTypeSelect.MoveAll;
                    downX = x;
                    downY = y;
                    return true;
                }
                // A press outside every handle clears any earlier drag mode, so a later mouseMove
                // only updates the cursor.
                typeSelect = TTypeSelect.None;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0020", e);
            }

            return false;
        }
        //..............................................................
		// 画面を移動した場合の状態をみる
        //..............................................................
        public void mouseMove(ArbPictureBox image, int x, int y)
        {
            try
            {
                int[] index = getSelectArray1();

                if (index.Length > 1)
                {
                    return;
                }
                int fieldIndex = index[0];
                if (fieldObject[fieldIndex].Type == TObjectType.Page)
                {
                    return;
                }

                // With no drag in progress, only the cursor shape changes, following the same
                // handle checks as mouseDown. For a band the cursor is left as it was unless the
                // pointer is over the bottom handle.
                if (typeSelect == TTypeSelect.None)
                {
                    if (isTypePage(fieldObject[fieldIndex].Type) == true)
                    {
                        if (checkRect(selectObject[0].CenterBottom, x, y) == true)
                        {
                            image.Cursor = Cursors.HSplit;
                        }
                    }
                    else if (checkRect(selectObject[0].CenterLeft, x, y) == true)
                    {
                        image.Cursor = Cursors.VSplit;
                    }
                    else if (checkRect(selectObject[0].CenterRight, x, y) == true)
                    {
                        image.Cursor = Cursors.VSplit;
                    }
                    else if (checkRect(selectObject[0].CenterTop, x, y) == true)
                    {
                        image.Cursor = Cursors.HSplit;
                    }
                    else if (checkRect(selectObject[0].CenterBottom, x, y) == true)
                    {
                        image.Cursor = Cursors.HSplit;
                    }
                    else if (checkRect(selectObject[0].RightTop, x, y) == true)
                    {
                        image.Cursor = Cursors.SizeNESW;
                    }
                    else if (checkRect(selectObject[0].LeftTop, x, y) == true)
                    {
                        image.Cursor = Cursors.SizeNWSE;
                    }
                    else if (checkRect(selectObject[0].RightBottom, x, y) == true)
                    {
                        image.Cursor = Cursors.SizeNWSE;
                    }
                    else if (checkRect(selectObject[0].LeftBottom, x, y) == true)
                    {
                        image.Cursor = Cursors.SizeNESW;
                    }
                    else if (checkRect(selectObject[0].Rect, x, y) == true)
                    {
                        image.Cursor = Cursors.SizeAll;
                    }
                    else
                    {
                        image.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    // During a drag, every move redraws the preview. fieldObject is not changed
                    // until mouseUp.
                    drawMove(x, y);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0020", e);
            }
        }
        //..............................................................
		// 画面を解除した場合の状態をみる
        //..............................................................
        public bool mouseUp(ArbPictureBox image, int x, int y)
        {
            try
            {
                if (typeSelect == TTypeSelect.None)
                {
                    return false;
                }
                // The item is found here with getSelectIndex, while mouseDown and mouseMove use
                // getSelectArray1.
                int selectIndex = getSelectIndex();
                if (fieldObject[selectIndex].Type == TObjectType.Page)
                {
                    return false;
                }

                bool isOK = false;

                // Corner handles fall into two of the blocks below. RightTop, for example, adjusts
                // both width and top. For a right-side drag with downX = 100 and x = 130, v is
                // -30, so Width grows by 30. A result below zero is clamped to 0.
                if (typeSelect == TTypeSelect.CenterRight || typeSelect == TTypeSelect.RightTop || typeSelect == TTypeSelect.RightBottom)
                {
                    int v = downX - x;
                    if (v != 0)
                    {
                        fieldObject[selectIndex].Width-= v;
                        if (fieldObject[selectIndex].Width < 0)
                        {
                            fieldObject[selectIndex].Width = 0;
                        }
                        isOK = true;
                    }
                }
                if (typeSelect == TTypeSelect.CenterBottom || typeSelect == TTypeSelect.LeftBottom || typeSelect == TTypeSelect.RightBottom)
                {
                    int v = downY - y;
                    if (v != 0)
                    {
                        fieldObject[selectIndex].Height-= v;
                        if (fieldObject[selectIndex].Height < 0)
                        {
                            fieldObject[selectIndex].Height = 0;
                        }
                        isOK = true;
                    }
                }
                // For a left-side drag the left edge follows the pointer and the right edge stays
                // put. With downX = 100 and x = 80, v is 20, so Left falls by 20 and Width rises
                // by 20. Only Width is clamped, so Left can still move past the old right edge.
                if (typeSelect == TTypeSelect.CenterLeft || typeSelect == TTypeSelect.LeftTop || typeSelect == TTypeSelect.LeftBottom)
                {
                    int v  = downX - x;
                    int v2 = downX - x;
                    if (v != 0 || v2 != 0)
                    {
                        fieldObject[selectIndex].Left-= v;
                        fieldObject[selectIndex].Width+= v2;
                        if (fieldObject[selectIndex].Width < 0)
                        {
                            fieldObject[selectIndex].Width = 0;
                        }
                        isOK = true;
                    }
                }
                // Same idea for the top edge. With downY = 50 and y = 60, Top rises by 10 and
                // Height falls by 10, clamped at 0.
                if (typeSelect == TTypeSelect.CenterTop || typeSelect == TTypeSelect.LeftTop || typeSelect == TTypeSelect.RightTop)
                {
                    int v  = downY - y;
                    int v2 = downY - y;
                    if (v != 0 || v2 != 0)
                    {
                        fieldObject[selectIndex].Top-= v2;
                        fieldObject[selectIndex].Height+= v;
                        if (fieldObject[selectIndex].Height < 0)
                        {
                            fieldObject[selectIndex].Height = 0;
                        }
                        isOK = true;
                    }
                }
                // Moving the whole item shifts Left and Top by the drag offset and leaves Width
                // and Height as they are.
                if (typeSelect == TTypeSelect.MoveAll)
                {
                    int v  = downX - x;
                    int v2 = downY - y;
                    if (v != 0 || v2 != 0)
                    {
                        fieldObject[selectIndex].Left-= v;
                        fieldObject[selectIndex].Top-= v2;
                        isOK = true;
                    }
                }

                // The cursor and drag mode are reset even when nothing changed, so a click without
                // movement ends the drag cleanly.
                image.Cursor = Cursors.Default;
                typeSelect = TTypeSelect.None;
								
                // Only a real change runs repairParent and marks the layout as changed. The return
                // value tells the caller whether the layout was edited.
                if (isOK == true)
                {
                    repairParent();
                    setChangeObjectTrue();
                }
                
                return isOK;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0020", e);
            }
            return false;
        }
        //--------------------------------------------------------------
		// 移動画面を作る
        //--------------------------------------------------------------
        public void drawMove(int x, int y)
        {
            // No work is done outside a drag, so stray calls from mouseMove cannot repaint the
            // preview.
            if (typeSelect == TTypeSelect.None) return;
            try
            {
        		// The preview starts from a copy of the finished design bitmap, so each call
        		// erases the outline drawn by the previous one.
        		Rectangle rect1 = new Rectangle(0, 0, bmpDraw.Width, bmpDraw.Height);
        		canvasMove.drawBitmap(bmpDraw, rect1);
                
                int selectIndex = getSelectIndex();

                bool isOK = false;
                // These are working copies. The preview uses the same offset arithmetic as mouseUp
                // but leaves fieldObject untouched and applies no zero clamp.
                int left = fieldObject[selectIndex].Left;
                int top = fieldObject[selectIndex].Top;
                int width = fieldObject[selectIndex].Width;
                int height = fieldObject[selectIndex].Height;

				// These flags record which edges and sizes the drag changes. They are passed to
				// drawMoveObject and decide which alignment guides are looked for.
				bool isLeft = false;
				bool isRight = false;
				bool isTop = false;
				bool isBottom = false;
				bool isWidth = false;
				bool isHeight = false;
				
				if (typeSelect == TTypeSelect.CenterRight || typeSelect == TTypeSelect.RightTop || typeSelect == TTypeSelect.RightBottom)
				{
					int v = downX - x;
					if (v != 0)
					{
						width -= v;
						isOK = true;
						isRight = true;
						isWidth = true;
					}
				}
				if (typeSelect == TTypeSelect.CenterBottom || typeSelect == TTypeSelect.LeftBottom || typeSelect == TTypeSelect.RightBottom)
				{
					int v = downY - y;
					if (v != 0)
					{
						height -= v;
						isOK = true;
						isBottom = true;
						isHeight = true;
					}
				}
				if (typeSelect == TTypeSelect.CenterLeft || typeSelect == TTypeSelect.LeftTop || typeSelect == TTypeSelect.LeftBottom)
				{
					int v  = downX - x;
					int v2 = downX - x;
					if (v != 0 || v2 != 0)
					{
						left -= v;
						width += v2;
						isOK = true;
						isLeft = true;
						isWidth = true;
					}
				}
				if (typeSelect == TTypeSelect.CenterTop || typeSelect == TTypeSelect.LeftTop || typeSelect == TTypeSelect.RightTop)
				{
					int v  = downY - y;
					int v2 = downY - y;
					if (v != 0 || v2 != 0)
					{
						top -= v2;
						height += v;
						isOK = true;
						isTop = true;
						isHeight = true;
					}
				}
				// Moving the whole item changes every edge, so all six flags are set and guides
				// are looked for on all four sides.
				if (typeSelect == TTypeSelect.MoveAll)
				{
					int v  = downX - x;
					int v2 = downY - y;
					if (v != 0 || v2 != 0)
					{
						left -= v;
						top -= v2;
						isOK = true;
						isLeft = true;
						isRight = true;
						isTop = true;
						isBottom = true;
						isWidth = true;
						isHeight = true;
					}
				}
				
                if (isOK == true)
                {
                    // The item's Top is relative to its parent. Adding the parent's top from
                    // getTopParent puts the preview rectangle in bitmap coordinates. For example,
                    // Top 10 under a parent starting at 200 is drawn at y = 210.
                    int parentTop = getTopParent(fieldObject[selectIndex].Parent);
                    
                    Rectangle rect = new Rectangle(left, top + parentTop, width, height);
                    
                    canvasMove.drawMoveObject(rect, parentTop,
                    	isLeft, isRight, isTop, isBottom, isWidth, isHeight);

                    // 左右に動いた場合は上下に線を引く
                    const int c = 1;

					if (isRight == true)
                    {
						// getObjectX returns -1 when it finds no item for this x, and then no
						// guide is drawn. Otherwise the vertical guide spans from the dragged
						// item's top down to the other item's bottom when the dragged item starts
						// above that bottom. If not, it runs from the other item's top to the
						// dragged item's top. For example, rect.Top = 40 and a matched bottom of
						// 120 give a line from y = 40 to y = 120.
						int index = getObjectX(rect.Right);
						if (index != -1)
						{
							int y1;
							int y2;
							if (rect.Top < fieldObject[index].Rect.Bottom)
							{
								y1 = rect.Top;
								y2 = fieldObject[index].Rect.Bottom;
							}
							else
							{
								y1 = fieldObject[index].Rect.Top;
								y2 = rect.Top;
							}
    						canvasMove.drawLineMove(rect.Right+c, y1, rect.Right+c, y2);
						}
                    }
                    if (isLeft == true)
                    {
						int index = getObjectX(rect.Left);
						if (index != -1)
						{
							int y1;
							int y2;
							if (rect.Top < fieldObject[index].Rect.Bottom)
							{
								y1 = rect.Top;
								y2 = fieldObject[index].Rect.Bottom;
							}
							else
							{
								y1 = fieldObject[index].Rect.Top;
								y2 = rect.Top;
							}
    						canvasMove.drawLineMove(rect.Left - c, y1, rect.Left - c, y2);
						}
                    }
                    // 上下に動いた場合は左右に線を引く
                    if (isTop == true)
                    {
						// The horizontal guides mirror the vertical ones: getObjectY matches on
						// the top or bottom y, and the line is drawn one pixel above or below the
						// dragged edge. When the dragged item starts left of the matched item's
						// right edge, the line runs from rect.Left to that right edge. If not, it
						// runs from the matched item's left to rect.Right.
						int index = getObjectY(rect.Top);
						if (index != -1)
						{
							int x1;
							int x2;
							if (rect.Left < fieldObject[index].Rect.Right)
							{
								x1 = rect.Left;
								x2 = fieldObject[index].Rect.Right;
							}
							else
							{
								x1 = fieldObject[index].Rect.Left;
								x2 = rect.Right;
							}
    						canvasMove.drawLineMove(x1, rect.Top - c, x2, rect.Top - c);
						}
                    }
                    if (isBottom == true)
                    {
						int index = getObjectY(rect.Bottom);
						if (index != -1)
						{
							int x1;
							int x2;
							if (rect.Left < fieldObject[index].Rect.Right)
							{
								x1 = rect.Left;
								x2 = fieldObject[index].Rect.Right;
							}
							else
							{
								x1 = fieldObject[index].Rect.Left;
								x2 = rect.Right;
							}
    						canvasMove.drawLineMove(x1, rect.Bottom + c, x2, rect.Bottom + c);
						}
                    }
                }
                ((PictureBox)pictureDesign).Image = bmpMove;
            }
            catch (Exception e)
            {
                // The preview bitmap is shown even when the offset is zero, so the display always
                // reflects the most recent mouse position.
                ArbGlobal.addError("MiderexDBReport0025", e);
            }
        }
        //..............................................................
        private int downX = 0;
        private int downY = 0;
        //..............................................................
	}//	Class DesignManager
}
