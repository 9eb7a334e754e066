using System.Collections.Generic;

using UnityEngine;
using Com.XFramework.Types;

namespace Com.PELRIREL.Path
{
    /// <summary>
    /// One path section: length, resolved info and the left and right track vertices all come from
    /// sampled points approximating the curve. Solve takes t in [0,1], with 0.5 at the section
    /// midpoint; SetAnchor clamps out-of-range indexes.
    /// </summary>
    public interface IPath
    {
        /// <summary>
        /// Read and write, unlike the other members, which are read-only or changed through
        /// methods.
        /// </summary>
        string pathName { get; set; }
        /// <summary>
        /// (读取)该段路径的长度, 由采样点算出来的. 因为它是采样点的方法计算出的, 而采样是精确的逼近路线的, 所以长读也就等于路径的长度.
        /// </summary>
        float length { get; }

        /// <summary>
        /// (读取)反向, 该段路线的反相, 例如: 如果正向此段路径长is 300米, 那么反向通过Inversed it, 长度就是-300米了.
        /// </summary>
        IPath inversedPath { get; }

        /// <summary>
        /// (读取)该段的采样点数.
        /// </summary>
        int sampleCount { get; }

        /// <summary>
        /// (只读)该路线的锚点列表
        /// </summary>
        IList<XVector3> anchors { get; }

        /// <summary>
        /// (读取)路径段的采样点列表.
        /// </summary>
        IList<XVector3> sampledPoints { get; }


        /// <summary>
        /// (读取)路径段在左形态时的轨迹右边靠近路中的顶点
        /// </summary>
        IList<XVector3> sampledPointsLeft { get; }

        /// <summary>
        /// (读取)路径段在右形态时的轨迹右边靠近路中的顶点
        /// </summary>
        IList<XVector3> sampledPointsRight { get; }


        /// <summary>
        /// 离散化该路进行采样(根据项目的跑法, 该采样应当在编辑完成后进行离散化, 离散化的最后结果应当被写在磁盘上)
        /// </summary>
        void Discretize(int sampleCount);

        /// <summary>
        /// 求解
        /// </summary>
        /// <param name='t'>
        /// t in [0,1] 求解器输入的顶点分割参数[0.0f, 1.0f]. 注意, t为0.5时应当与片段的中点处对应.
        /// </param>
        Vector3 Solve(float t);

        /// <summary>
        /// 按照lengthOnPath, 获得在该path.section上对应的坐标参考, 如果没有指定该section的采样数据, 则会采样出来并保存.
        /// </summary>
        /// <param name='lengthOnPath'>
        /// Length on path.
        /// </param>
        PathResolvedInfo GetResolvedInfoOnPath(float lengthOnPath, PathTrack pathTrack);

        /// <summary>
        /// 设道一个锚点
        /// </summary>
        /// <param name='anchorIndex'>0为起始锚点, pointCount - 1为最后一个锚点, 更大的数字则会自动限制到0-pointXXX的范围.</param>
        /// <param name='anchorPosInEditor'>
        /// 世界坐标
        /// </param>
        void SetAnchor(int anchorIndex, Vector3 anchorPosInEditor);

    }
}
