using System.Collections.Generic;

namespace ActClient.Net
{
	/// <summary>
	/// 并发队列
	/// </summary>
	/// <typeparam name="T"></typeparam>
	class ConcurrentQueue<T>
	{
		/// <summary>
		/// 内部队列
		/// </summary>
		private Queue<T> internalQueue;
		private readonly object mutex = new object();
	
		public ConcurrentQueue()
		{
			internalQueue = new Queue<T>();
		}
		/// <summary>
		/// 读取队列的前面一个元素, 并从队列中移除它
		/// </summary>
		/// <returns></returns>
		public T Peek()
		{
			lock (mutex)
			{
				if (internalQueue.Count == 0)
					return default(T);

				return internalQueue.Dequeue();
			}
		}

		/// <summary>
		/// 向队列的末尾添加元素
		/// </summary>
		/// <param name="t"></param>
		public void Enqueue(T t)
		{
			lock (mutex)
			{
				internalQueue.Enqueue(t);
			}
		}

		/// <summary>
		/// 队列元素个数
		/// </summary>
		public int Count
		{
			get
			{
				lock (mutex)
				{
					return internalQueue.Count;
				}
			}
		}
	}
}
