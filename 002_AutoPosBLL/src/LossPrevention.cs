/*
 * Tracks the weight each scanned item adds to a scale and uses the running total to decide whether
 * an item may be added, deleted or paid for. Each slot in _lpDataList is one item position, and
 * further items added at the same position hang under it as child nodes. AddLpData makes a new
 * node the pending one, and SetCurrentNodeWeight records its scale reading and clears the pending
 * state. CanAddItem, CanDelItem and CanPay compare a new reading with AllWeight using the
 * Increment and Deviation tolerances, and Init empties everything.
 */
using AutoPosModel;
using System;
using System.Collections.Generic;

namespace AutoPosBLL
{
    public class LossPrevention
    {
        #region 属性

        /// <summary>
        /// 偏差
        /// </summary>
        public static decimal Deviation
        {
            get { return _deviation; }
            set
            {
                // Negative values are ignored and the previous deviation is kept; zero is
                // accepted.
                if (value >= 0) _deviation = value;
            }
        }

        /// <summary>
        /// 增量
        /// </summary>
        public static decimal Increment
        {
            get { return _increment; }
            set
            {
                // Only positive values are taken, so every threshold check below needs a change of
                // more than zero.
                if (value > 0) _increment = value;
            }
        }

        /// <summary>
        /// true表示还没获取到当前节点的称重数据
        /// </summary>
        public static bool NotSetWeight
        {
            get
            {
                lock (_currentNodeLock)
                {
                    // This depends only on whether a pending node exists, so it turns false once
                    // SetCurrentNodeWeight, Init or a deletion clears that node.
                    return _currentNode != null;
                }
            }
        }

        #endregion 属性

        #region 方法

        /// <summary>
        /// 初始化
        /// </summary>
        public static void Init()
        {
            // Empties each slot's child list and then the slot list itself, which leaves AllWeight
            // at zero.
            foreach (LpData data in _lpDataList)
            {
                if (data.ChildNodes != null)
                {
                    data.ChildNodes.Clear();
                }
            }
            _lpDataList.Clear();

            // The pending node is reset under the lock so the locked methods never see a node that
            // is no longer in the list.
            lock (_currentNodeLock)
            {
                _currentNode = null;
                _lastIndex = -1;
            }
        }

        /// <summary>
        /// 已获取到重量的商品总重量
        /// </summary>
        public static decimal AllWeight
        {
            get
            {
                // Sums the Weight of every slot and every child whether or not its WeightFlag is
                // set. For example, slots of 0.30 and 0.50 plus a child of 0.20 give 1.00.
                decimal allWeight = 0;
                foreach (LpData data in _lpDataList)
                {
                    allWeight += data.Weight;
                    if (data.ChildNodes != null)
                    {
                        foreach (var childData in data.ChildNodes)
                        {
                            allWeight += childData.Weight;
                        }
                    }
                }
                return allWeight;
            }
        }

        /// <summary>
        /// 当前状态下是否能添加新的商品
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        public static LpResult CanAddItem(decimal weight)
        {
            //结果
            //result=0允许新增,result=1没有获取重量前不允许新增,result=2当前重量还未矫正不允许新增
            LpResult result = LpResult.CanAdd;

            lock (_currentNodeLock)
            {
                // A pending node that has not been weighed blocks adding and yields
                // NotCorrectWeight. The reading is compared with the recorded total only when
                // there is no pending node, or the pending node is already flagged.
                if (_currentNode == null || _currentNode.WeightFlag)
                {
                    decimal allWeight = AllWeight;//已获取到重量的商品总重量
                    // Positive when the scale holds more than has been recorded, negative when it
                    // holds less.
                    decimal currentWeight = weight - allWeight;
                    // With the default increment of 0.01 and 1.20 recorded, a reading of 1.25
                    // leaves 0.05 unrecorded and returns NotGetWeight. A reading of 1.10 is 0.10
                    // short and returns NotCorrectWeight, and 1.205 is within the increment and
                    // returns CanAdd.
                    if (currentWeight > 0 && currentWeight >= _increment)
                    {
                        result = LpResult.NotGetWeight;
                    }
                    else if (currentWeight < 0 && Math.Abs(currentWeight) >= _increment)
                    {
                        result = LpResult.NotCorrectWeight;
                    }
                    else
                    {
                        result = LpResult.CanAdd;
                    }
                }
                else
                {
                    result = LpResult.NotCorrectWeight;
                }
            }
            return result;
        }

        /// <summary>
        /// 向_lpDataList尾部添加节点或对应的粘连节点
        /// </summary>
        /// <param name="itemNo"></param>
        /// <param name="index"></param>
        public static bool AddLpData(string itemNo, int index)
        {
            bool result = true;
            lock (_currentNodeLock)
            {
                // The earlier pending node is kept only so the out-of-range case can restore it.
                // Otherwise it is replaced, and if it was never weighed it stays in the list with
                // WeightFlag unset.
                LpData previous = _currentNode;
                _currentNode = new LpData { ItemNo = itemNo };
                // An index equal to Count appends a new slot. A smaller index adds the node as a
                // child of that slot, and a larger one returns false and leaves the pending node as
                // it was. A negative index throws from the list indexer.
                if (_lpDataList.Count == index)
                {
                    _lpDataList.Add(_currentNode);
                    // _lastIndex records the slot of the new pending node; CanDelItem compares
                    // against it to allow deleting that node before it is weighed.
                    _lastIndex = index;
                }
                else if (_lpDataList.Count > index)
                {
                    // The child list is created only when a second item arrives, so ChildNodes can
                    // be null on slots that never had one.
                    if (_lpDataList[index].ChildNodes == null)
                    {
                        _lpDataList[index].ChildNodes = new List<LpData>();
                    }
                    _lpDataList[index].ChildNodes.Add(_currentNode);
                    _lastIndex = index;
                }
                else
                {
                    _currentNode = previous;
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 设置当前节点称重数据
        /// </summary>
        public static void SetCurrentNodeWeight(decimal weight)
        {
            lock (_currentNodeLock)
            {
                // Does nothing when there is no pending node, so a reading that arrives after the
                // node was deleted or reset is dropped.
                if (_currentNode != null)
                {
                    // The node is the same object held in _lpDataList, so setting its fields here
                    // changes the total that AllWeight returns.
                    _currentNode.Weight = weight;
                    _currentNode.WeightFlag = true;
                    // Clearing the pending node and _lastIndex ends the wait; the next AddLpData
                    // starts a new one.
                    _currentNode = null;
                    _lastIndex = -1;
                }
            }
        }

        /// <summary>
        /// 判断当前状态下是否能删除指定条码商品
        /// </summary>
        /// <param name="itemNo"></param>
        /// <returns></returns>
        public static LpResult CanDelItem(decimal weight, string itemNo, int index)
        {
            LpResult result = LpResult.DelOneAndConnection;
            decimal allWeight = AllWeight;//已获取到重量的商品总重量
            decimal currentWeight = weight - allWeight;
            lock (_currentNodeLock)
            {
                // The checks run in order and the first match wins. A reading below the increment
                // counts as an empty scale, so the deletion returns DelOneAndConnection.
                if (weight < _increment)
                {
                    //称上没有商品
                    result = LpResult.DelOneAndConnection;
                }
                else if (_currentNode != null && !_currentNode.WeightFlag && index == _lastIndex)
                {
                    // An unweighted pending node may be deleted only when the deletion targets the
                    // slot it was added to.
                    result = LpResult.DelOneAndConnection;
                }
                else if (_currentNode != null && !_currentNode.WeightFlag)
                {
                    // Any other deletion must wait until the pending node has been weighed.
                    result = LpResult.NotDel;
                }
                else if (weight <= _deviation)
                {
                    // A reading from the increment up to the deviation (0.01 to 0.02 by default)
                    // is judged like the general case below. The one difference is that an empty
                    // record also returns DelOneAndConnection.
                    if (allWeight == 0 || (currentWeight < 0 && Math.Abs(currentWeight) >= _increment))
                    {
                        result = LpResult.DelOneAndConnection;
                    }
                    else
                    {
                        result = LpResult.DelAllDone;
                    }
                }
                else
                {
                    // A reading at least one increment below the recorded total means weight has
                    // already left the scale. For example, 1.50 recorded and 1.20 read gives -0.30
                    // and DelOneAndConnection, while 1.50 read gives 0 and DelAllDone.
                    if ((currentWeight < 0 && Math.Abs(currentWeight) >= _increment))
                    {
                        result = LpResult.DelOneAndConnection;
                    }
                    else
                    {
                        result = LpResult.DelAllDone;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 从_lpDataList中删除对应节点
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="itemNo"></param>
        /// <param name="index"></param>
        /// <param name="delMode"></param>
        public static void DelLpData(decimal weight, string itemNo, int index, bool delMode = true)
        {
            // An index of -1 or beyond the last slot leaves everything unchanged.
            if (index > -1 && _lpDataList.Count > index)
            {
                LpData lpData = _lpDataList[index];
                lock (_currentNodeLock)
                {
                    // delMode true removes a single node from the slot, picking the one whose
                    // weight best matches what left the scale; false removes the slot with all its
                    // children.
                    if (delMode)
                    {
                        // With no children the slot itself is chosen and findOne stays false, so
                        // the slot is removed from _lpDataList further down.
                        LpData delData = lpData;//要删除的数据
                        bool findOne = false;
                        if (lpData.ChildNodes != null && lpData.ChildNodes.Count > 0)
                        {
                            // currentGap is the distance between the reading and the recorded
                            // total, taken as the weight that left the scale. diff starts as the
                            // parent's distance from that gap, so a child must match at least as
                            // well as the parent to be chosen.
                            decimal currentGap = Math.Abs(AllWeight - weight);
                            decimal diff = Math.Abs(currentGap - lpData.Weight);
                            foreach (LpData childData in lpData.ChildNodes)
                            {
                                // The first child that was never weighed is chosen at once,
                                // without comparing weights.
                                if (!childData.WeightFlag)
                                {
                                    delData = childData;
                                    findOne = true;
                                    break;
                                }
                                decimal wd = Math.Abs(currentGap - childData.Weight);
                                // Using <= lets a later child with an equal match replace an
                                // earlier one. Example: recorded 2.00 and read 1.50 give a gap of
                                // 0.50, and a parent of 0.30 gives diff 0.20. A child of 0.48
                                // gives 0.02 and is chosen, and a later child of 0.70 gives 0.20
                                // and is skipped.
                                if (wd <= diff)
                                {
                                    diff = wd;
                                    delData = childData;
                                    findOne = true;
                                    continue;
                                }
                            }
                            if (!findOne)
                            {
                                //说明当前获取到重量的节点和粘连节点的重量差都小于diff，随便删除一个即可，将父节点的数据替换为最后一个粘连节点的数据
                                if (lpData.Equals(_currentNode))
                                {
                                    // The parent's fields are about to be overwritten, so if it
                                    // was the pending node its pending state is dropped first.
                                    _currentNode = null;
                                    _lastIndex = -1;
                                }

                                // Copying the last child into the parent and then removing that
                                // child takes one node off the slot but keeps the slot, so later
                                // slot indices do not move.
                                var temp = lpData.ChildNodes[lpData.ChildNodes.Count - 1];//取最后一个元素

                                lpData.ItemNo = temp.ItemNo;
                                lpData.Weight = temp.Weight;
                                lpData.WeightFlag = temp.WeightFlag;

                                delData = temp;
                                findOne = true;
                            }
                        }
                        // If the chosen node is the pending one, the pending state is cleared so a
                        // later SetCurrentNodeWeight does not write to a removed node.
                        if (delData.Equals(_currentNode))
                        {
                            _currentNode = null;
                            _lastIndex = -1;
                        }
                        if (findOne)
                        {
                            // findOne is true whenever the slot had children, so in that case only
                            // the child list shrinks.
                            lpData.ChildNodes.Remove(delData);
                        }
                        else
                        {
                            // Removing a slot shifts every later slot down by one index.
                            _lpDataList.Remove(delData);
                        }
                    }
                    else
                    {
                        if (lpData.ChildNodes != null)
                        {
                            // If any child is the pending node, the pending state is cleared
                            // before the child list is emptied.
                            foreach (LpData childData in lpData.ChildNodes)
                            {
                                if (childData.Equals(_currentNode))
                                {
                                    _currentNode = null;
                                    _lastIndex = -1;
                                }
                            }
                            lpData.ChildNodes.Clear();
                        }
                        if (lpData.Equals(_currentNode))
                        {
                            _currentNode = null;
                            _lastIndex = -1;
                        }
                        // As above, every later slot moves down by one index.
                        _lpDataList.Remove(lpData);
                    }
                }
            }
        }

        /// <summary>
        /// 判断能否支付
        /// </summary>
        /// <param name="weight"></param>
        /// <returns></returns>
        public static LpResult CanPay(decimal weight)
        {
            //result=0允许支付,result=1不允许支付
            LpResult result = LpResult.NotAllowPay;
            // Reads AllWeight without taking the lock and ignores any pending node, so only the
            // reading and the recorded total decide.
            decimal allWeight = AllWeight;
            decimal currentWeight = weight - allWeight;
            // A reading not above the recorded total allows payment, and so does one above it by
            // no more than the deviation. With 1.00 recorded and the default 0.02, a reading of
            // 1.015 returns CanPay and 1.05 returns NotAllowPay.
            if (weight <= allWeight)
            {
                result = LpResult.CanPay;
            }
            else if (currentWeight <= _deviation)
            {
                result = LpResult.CanPay;
            }
            return result;
        }

        #endregion 方法

        #region 字段

        /// <summary>
        /// 偏差，物品重量不变的情况下 同一个物品的重量不能高于偏差，拿走某个物品时称上的物品重量不能低于(之前总的重量-物品重量)-偏差
        /// </summary>
        private static decimal _deviation = 0.02M;

        /// <summary>
        /// 增量，物品重量改变的情况下 增加物品时物品的总重量要高于(之前总的重量+增量)，拿走某个物品时称上的物品重量要低于(之前总的重量-物品重量)-增量
        /// </summary>
        private static decimal _increment = 0.01M;

        /// <summary>
        /// 每件商品的重量
        /// </summary>
        private static List<LpData> _lpDataList = new List<LpData>();

        /// <summary>
        /// 用于锁
        /// </summary>
        private static object _currentNodeLock = new object();

        /// <summary>
        /// 当前节点（添加商品时自动赋值，获取到当前重量后置null）
        /// </summary>
        private static LpData _currentNode = null;

        /// <summary>
        /// 最后一个节点下标（添加商品时自动赋值，获取到当前重量后置-1）
        /// </summary>
        private static int _lastIndex = -1;

        #endregion 字段
    }
}
