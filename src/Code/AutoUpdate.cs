/*
 * Checks for program updates by comparing the application's local AutoUpdate.xml with a copy
 * downloaded from a server. The entry methods load the local file into updaterXmlFiles and read
 * numbered UpdateUrlN nodes. Each server's AutoUpdate.xml is downloaded into a folder under TEMP
 * named after the local file's ApplicationName attribute. CheckForUpdate counts server APPFile
 * entries that are missing locally or carry a higher version. GetUpdateInfo copies the release
 * details into the public properties, falling back to the local file through GetLocalInfo. Results
 * come back as ints: -1 for failure, otherwise a count or 1.
 */
namespace albezo.Code
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.IO;
	using System.Net;
	using System.Windows.Forms;
	using System.Xml;

	/// <summary>
	/// Holds the last-read release details in its string properties and keeps state between calls,
	/// so GetLocalInfo depends on an earlier call having loaded updaterXmlFiles.
	/// </summary>
	public class AutoUpdate
	{
        /// <summary>
        /// Builds a fresh dictionary of numbered change-note texts with keys 1 to 43 in order; each
        /// call returns a new instance, so a caller may modify it without affecting later calls.
        /// </summary>
        public Dictionary<int, string> md()
        {
            Dictionary<int, string> V = new Dictionary<int, string>();

            V.Add(1, "优化[排条码报表]界面");
            V.Add(2, "修正[线体-任务单-物料]管理模块界面");
            V.Add(3, "修正[删除工单]提醒");
            V.Add(4, "修正[任务单模板]界面");
            V.Add(5, "修正[任务单模板_副本]数量和对应的sku单序 ");
            V.Add(6, "[输料明细-单文件-全部数据]添加序列号内容");
            V.Add(7, "[输料明细-单文件-全部数据]设置Excel的列宽");
            V.Add(8, "修正[轨道]界面" );
            V.Add(9, "修正异常登出时[兼容产品]不更新的问题");
            V.Add(10, "[当前数据捕获]添加轨道1和轨道2的二合一方式");
            V.Add(11, "[PSC机型～首页]优化[测试机位][测试工位]的LOG记录信息");
            V.Add(12, "[PSC机型～首页]添加[料表格]里显示[扫描条码]") ;
            V.Add(13, "[PSC机型～首页]添加[上传患者信息]"); 
            V.Add(14, "重新整理[ALBEZO-PSC机型～菜单]") ;
            V.Add(15, "[PSC机型～首页]优化[不匹配]弹出的[报警灯颜色]"); 
            V.Add(16, "[PSC机型～首页]优化[扫描条码速度]为最大程度[性能～极速]");
            V.Add(17, "[PSC机型～首页]优化[扫描条码速度]");
            V.Add(18, "[PSC机型～首页]优化[绑定完成]后弹出的画面至最前端"); 
            V.Add(19, "[PSC机型～首页～时间]修正不到10秒的时间错误问题");
            V.Add(20, "[PSC机型～首页～效率～时间]优化 计算 标准时间+浪费时间");
            V.Add(21, "[会议塞机明细表-生产数据-不良分析-分析图表]添加[PSC]、[PSC--胶料]按钮的功能");
            V.Add(22, "[会议塞机明细表-生产数据-不良分析-分析图表]修复不能连续[导入，导出]MES到第二个[MES]的问题");
            V.Add(23, "重新整理[当前数据捕获]里的[按钮～批量绑定]属性");
            V.Add(24, "重新整理[当前数据捕获～PSC]关闭后弹出的[绑定完成]界面");
            V.Add(25, "修改其他的MES等一样[PSC]也需要[配料完成打印]按钮的出来");
            V.Add(26, "[PSC]新增[职位名称]管理");
            V.Add(27, "[塞机胶料明细表～PSC]删除多余的字段");
            V.Add(28, "[塞机胶料明细表～PSC]修正[跨时~接班]数据显示错误");
            V.Add(29, "[[塞机胶料明细表～PSC]修正[对应数据-界面状态]");
            V.Add(30, "[[塞机胶料明细表～PSC]修正[对应数据-员工号服务器存储]");
            V.Add(31, "[[塞机胶料明细表～PSC]二总阀维护时]修正[维护剩余与饼数不对应]");
            V.Add(32, "[废品明细～PSC]添加[员工号]");
            V.Add(33, "[胶料明细-PSC]添加[员工号～员工姓名]");
            V.Add(34, "[PSC工单]添加[比重]");
            V.Add(35, "修正[上传患者信息] 设置成自动重点开放二维输入");
            V.Add(36, "优化[ECG]获取服务端[登录中心门诊]的[病历卷～病人姓名]因网络信号原因切换[自动输入方式]为[手动输入方式]");
            V.Add(37, "[PSC]加入[语音～工单状态速度下～条码传感器异物主动提示]"); 
            V.Add(38, "修正[PSC～工单-胶料明细查询统计-导出为按钮操作界面][导出明细表]的报错，[导出胶料统计报表]已经完成请及时停止程序重制");
            V.Add(39, "增加[PSC～总阀门加胶记录]的[最后一个使用胶料的工作记录]");
            V.Add(40, "新增对接[上传患者信息]SMT的患者信息完成情况[机台--EE机台--膜塑机台]至Emedical服务器上");
            V.Add(41, "新增[职称]管理'PSC[混炼条码胶料关联]'");
            V.Add(42, "增加根据[员工卡]对[胶片对照报表]修正");
            V.Add(43, "增加[PSC塞机机型]转[MES]时的后台自动化实例切换时时生成数据报表流程");

            return V;
        }
        
        /// <summary>
        /// The release details below are plain holders that stay null until GetUpdateInfo or
        /// GetLocalInfo fills them from XML node values, or NewVesionInfo sets them directly.
        /// </summary>
        public string MustUpdate
		{
			get { return _MustUpdate; }
			set { _MustUpdate = value; }
		}
		public string LastSoftVersion
		{
			get { return _LastSoftVersion; }
			set { _LastSoftVersion = value; }
		}
		public string LastUpdateTime
		{
			get { return _LastUpdateTime; }
			set { _LastUpdateTime = value; }
		}
		public string LastTitle
		{
			get { return _LastTitle; }
			set { _LastTitle = value; }
		}
		public string LastMsg
		{
			get { return _LastMsg; }
			set { _LastMsg = value; }
		}
		public string FullUrl
		{
			get { return _FullUrl; }
			set { _FullUrl = value; }
		}
		public string PackUrl
		{
			get { return _PackUrl; }
			set { _PackUrl = value; }
		}
		public string FullCHTUrl
		{
			get { return _FullCHTUrl; }
			set { _FullCHTUrl = value; }
		}
		public string PackCHTUrl
		{
			get { return _PackCHTUrl; }
			set { _PackCHTUrl = value; }
		}
		public string FullJMSUrl
		{
			get { return _FullJMSUrl; }
			set { _FullJMSUrl = value; }
		}
		public string PackJMSUrl
		{
			get { return _PackJMSUrl; }
			set { _PackJMSUrl = value; }
		}
		public string FullCHTJMSUrl
		{
			get { return _FullCHTJMSUrl; }
			set { _FullCHTJMSUrl = value; }
		}
		public string PackCHTJMSUrl
		{
			get { return _PackCHTJMSUrl; }
			set { _PackCHTJMSUrl = value; }
		}


		private string _MustUpdate;
		private string _LastSoftVersion;
		private string _LastUpdateTime;
		private string _LastTitle;
		private string _LastMsg;
		private string _FullUrl;
		private string _PackUrl;
		private string _FullCHTUrl;
		private string _PackCHTUrl;
		private string _FullJMSUrl;
		private string _PackJMSUrl;
		private string _FullCHTJMSUrl;
		private string _PackCHTJMSUrl;
		/// <summary>
		/// Set by the constructor, but each method below declares a local of the same name that
		/// shadows this field.
		/// </summary>
		private string localXmlFile;
		/// <summary>
		/// Parsed local AutoUpdate.xml; assigned by GetUpdaterUrl, GetUpdaterLocalInfo and
		/// GetUpdaterUrlInfo and read by GetLocalInfo.
		/// </summary>
		private XmlFiles updaterXmlFiles;
		/// <summary>
		/// Parsed server copy of AutoUpdate.xml, assigned only inside GetUpdateInfo.
		/// </summary>
		private XmlFiles updaterServerXmlFile;

		public AutoUpdate()
        {
            this.localXmlFile = Application.StartupPath + @"\AutoUpdate.xml";
			updaterXmlFiles = null;
			updaterServerXmlFile = null;
		}

		/// <summary>
		/// Copies every argument onto the matching property with no parsing or checks, as an
		/// alternative to reading the values from XML.
		/// </summary>
		public void NewVesionInfo(string _MustUpdate, string _LastSoftVersion, string _LastUpdateTime, string _LastTitle, string _LastMsg, string _FullUrl, string _PackUrl, string _FullCHTUrl, string _PackCHTUrl, string _FullJMSUrl, string _PackJMSUrl, string _FullCHTJMSUrl, string _PackCHTJMSUrl)
		{
			this.FullUrl = _FullUrl;
			this.MustUpdate = _MustUpdate;
			this.LastSoftVersion = _LastSoftVersion;
			this.LastUpdateTime = _LastUpdateTime;
			this.LastTitle = _LastTitle;
			this.LastMsg = _LastMsg;
			this.PackUrl = _PackUrl;
			this.FullCHTUrl = _FullCHTUrl;
			this.PackCHTUrl = _PackCHTUrl;
			this.FullJMSUrl = _FullJMSUrl;
			this.PackJMSUrl = _PackJMSUrl;
			this.FullCHTJMSUrl = _FullCHTJMSUrl;
			this.PackCHTJMSUrl = _PackCHTJMSUrl;
		}
		/// <summary>
		/// Tries UpdateUrl1, UpdateUrl2 and so on up to UpdateUrl99 and returns the first positive
		/// count from CheckForUpdate; a result of 0 or -1 moves on to the next number. When the
		/// local file cannot be parsed, it shows an error box and returns -1 at once.
		/// </summary>
		public int GetUpdaterUrl()
		{
			string localXmlFile = Application.StartupPath + @"\AutoUpdate.xml";
			try
			{
				updaterXmlFiles = new XmlFiles(localXmlFile);
			}
			catch
			{
                MessageBox.Show(LangHelper.GetValue("AutoUpdateInfo1", "加载本地更新配置文件失败！"), LangHelper.GetValue("AutoUpdateInfo1", "错误"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}
			int i = 1;
			while (i < 100)
			{
				try
				{
					string UpdaterUrl = updaterXmlFiles.GetNodeValue("/AutoUpdate/UpdateUrl" + i.ToString());		//连接地址
					string UpdaterUrlType = updaterXmlFiles.GetNodeValue("/AutoUpdate/UpdateUrlType" + i.ToString());		//连接类型
					string serverXmlFileName = UpdaterUrl + @"/AutoUpdate.xml";
					// The second argument is the relative name AutoUpdate.xml, so CheckForUpdate
					// resolves it against the process's current directory, not the startup path.
					int tmp = this.CheckForUpdate(serverXmlFileName, "AutoUpdate.xml");
					if (tmp > 0) return tmp;
				}
				catch
				{
					// Setting i to 100 plus the increment below gives 101 and leaves the loop, so
					// any exception, such as a missing UpdateUrlN node, ends the search with -1.
					i = 100;
				}
				i++;
			}
			return -1;
		}

		/// <summary>
		/// Reads release details from the local file only, with no network access. It returns -1
		/// when the file is absent or unparseable, otherwise GetLocalInfo's result, which works
		/// because updaterXmlFiles is loaded just before the call.
		/// </summary>
		public int GetUpdaterLocalInfo()
		{
			string localXmlFile = Application.StartupPath + @"\AutoUpdate.xml";
			if (!System.IO.File.Exists(@localXmlFile))
			{
				return -1;
			}
			else
			{
				try
				{
					updaterXmlFiles = new XmlFiles(localXmlFile);
				}
				catch
				{
                    MessageBox.Show(LangHelper.GetValue("AutoUpdateInfo1", "加载本地更新配置文件失败！"), LangHelper.GetValue("AutoUpdateInfo1", "错误"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return -1;
				}
				int CheckForUpdate = this.GetLocalInfo(localXmlFile);
				return CheckForUpdate;
			}
		}

		/// <summary>
		/// Returns from inside the first loop pass that completes without an exception. The result
		/// is GetUpdateInfo's value when the server copy exists after the download attempt, and -1
		/// when it does not. Because that pass either returns or throws, and a throw ends the loop,
		/// only UpdateUrl1 is ever consulted.
		/// </summary>
		public int GetUpdaterUrlInfo()
		{
			string localXmlFile = Application.StartupPath + @"\AutoUpdate.xml";
			if (!System.IO.File.Exists(@localXmlFile))
			{
				return -1;
			}
			else
			{
				try
				{
					this.updaterXmlFiles = new XmlFiles(localXmlFile);
				}
				catch
				{
                    MessageBox.Show(LangHelper.GetValue("AutoUpdateInfo1", "加载本地更新配置文件失败！"), LangHelper.GetValue("AutoUpdateInfo1", "错误"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return -1;
				}

				int i = 1;
				while (i < 100)
				{
					try
					{
						string UpdaterUrl = this.updaterXmlFiles.GetNodeValue("/AutoUpdate/UpdateUrl" + i.ToString());		//连接地址
						string UpdaterUrlType = updaterXmlFiles.GetNodeValue("/AutoUpdate/UpdateUrlType" + i.ToString());		//连接类型
						string serverXmlFileName = UpdaterUrl + @"/AutoUpdate.xml";
						XmlFiles localxml = new XmlFiles(localXmlFile);  //本地更新文件
						// The download folder is %TEMP%\<ApplicationName>\AutoUpdate; for example,
						// ApplicationName Foo gives %TEMP%\Foo\AutoUpdate. A missing
						// ApplicationName attribute throws, which is caught below and ends the
						// loop.
						string DownFileSavePath = Environment.GetEnvironmentVariable("TEMP") + "\\" + localxml.FindNode("/AutoUpdate").Attributes["ApplicationName"].Value + @"\AutoUpdate";
						this.DownAutoUpdateFile(serverXmlFileName, "AutoUpdate.xml", DownFileSavePath);
						string tempUpdatePath = DownFileSavePath + @"\AutoUpdate.xml";
						// DownAutoUpdateFile swallows its own errors, so the file's existence is
						// the only sign that a server copy is available.
						if (!System.IO.File.Exists(@tempUpdatePath))
						{
							return -1;
						}
						else
						{
							// GetUpdateInfo gives 1 when the server copy was read, otherwise the
							// result of its fallback to the local file.
							int tmp = GetUpdateInfo(localXmlFile, DownFileSavePath);
							return tmp;
						}
					}
					catch (Exception ex)
					{
						string s = ex.Message;
						i = 100;
					}
					i++;
				}
				return -1;
			}
		}



		/// <summary>
		/// Returns how many server APPFile entries need updating, 0 when none do, or -1 when the
		/// local file or the downloaded copy is missing. It also refreshes the release properties
		/// through GetUpdateInfo as a side effect.
		/// </summary>
		public int CheckForUpdate(string UpdaterUrl, string localXmlFile)
		{
			if (!System.IO.File.Exists(@localXmlFile))
			{
				return -1;
			}
			else
			{
				XmlFiles localxml = new XmlFiles(localXmlFile);  //本地更新文件
				string DownFileSavePath = Environment.GetEnvironmentVariable("TEMP") + "\\" + localxml.FindNode("/AutoUpdate").Attributes["ApplicationName"].Value + @"\AutoUpdate";
				this.DownAutoUpdateFile(UpdaterUrl, "AutoUpdate.xml", DownFileSavePath);
				string tempUpdatePath = DownFileSavePath + @"\AutoUpdate.xml";

				if (!System.IO.File.Exists(@tempUpdatePath))
				{
					return -1;
				}
				else
				{
					XmlFiles serverxml = new XmlFiles(tempUpdatePath);  //服务器上的更新文件
					XmlFiles localxml1 = new XmlFiles(localXmlFile);
					XmlNodeList serverList = serverxml.GetNodeList("AutoUpdate/APPFile");

					XmlNodeList clientList = localxml1.GetNodeList("AutoUpdate/APPFile");
					// Called only to fill the properties; its return value does not affect the
					// count.
					GetUpdateInfo(localXmlFile, DownFileSavePath);
					int state = 0;
					for (int i = 0; i < serverList.Count; i++)
					{
						string[] strs = new String[3];        //文件数组
						//遍历一个文件目录列表
						string fileName = serverList.Item(i).Attributes["FileName"].Value.Trim();
						string fileVerion1 = serverList.Item(i).Attributes["Version"].Value.Trim();


						// The local list is rebuilt for every server entry as a flat list of
						// alternating names and versions, so the version of a name found at index
						// n sits at n + 1.
						ArrayList fileVerion2ALst = new ArrayList();            //文件名，版本号列表
						for (int j = 0; j < clientList.Count; j++)
						{
							string fileName1 = clientList.Item(j).Attributes["FileName"].Value.Trim();
							string fileNameVersion = clientList.Item(j).Attributes["Version"].Value.Trim();
							//为本地文件加入到列表里进行版本号比较

							fileVerion2ALst.Add(fileName1);
							fileVerion2ALst.Add(fileNameVersion);
						}
						//判断本地是否有这个文件名，决定是否需要下载新文件
						int nfileVerion2ALst = fileVerion2ALst.IndexOf(fileName);
						// A server file whose name is absent from the local list counts as one to
						// update.
						if (nfileVerion2ALst == -1)
						{
							strs[0] = fileName;
							strs[1] = fileVerion1;
							state++;
						}
						else if (nfileVerion2ALst > -1 && CompareVersion(fileVerion1, fileVerion2ALst[nfileVerion2ALst + 1].ToString()) > 0)
						{
							// Reached when the server version is higher. For example, server
							// 1.2.10 against local 1.2.9 compares 10 with 9 numerically and counts
							// the file; equal or lower versions are not counted.
							strs[0] = fileName;
							strs[1] = fileVerion1;
							state++;
						}
					}
					return state;
				}
			}
		}

		/// <summary>
		/// Compares dotted versions part by part and returns the first non-zero result, so its sign
		/// gives the order. Missing trailing parts count as 0, making 1.2 equal to 1.2.0. Parts
		/// that both parse as long compare numerically, so 1.10 is above 1.9; otherwise
		/// string.CompareTo compares the two parts as text under current culture rules.
		/// </summary>
		private static int CompareVersion(string v1, string v2)
		{
			string[] p1 = v1.Split('.');
			string[] p2 = v2.Split('.');
			int n = Math.Max(p1.Length, p2.Length);
			for (int k = 0; k < n; k++)
			{
				string s1 = k < p1.Length ? p1[k].Trim() : "0";
				string s2 = k < p2.Length ? p2[k].Trim() : "0";
				long a, b;
				int c = (long.TryParse(s1, out a) && long.TryParse(s2, out b)) ? a.CompareTo(b) : s1.CompareTo(s2);
				if (c != 0) return c;
			}
			return 0;
		}

		/// <summary>
		/// Like CheckForUpdate but without comparing files: it returns 1 whenever the server copy
		/// exists after the download attempt and -1 otherwise. GetUpdateInfo runs once before the
		/// download, on whatever copy is already in the folder, and again after it, so the
		/// properties end up from the newest copy or else from the local file.
		/// </summary>
		public int CheckForUpdateInfo(string UpdaterUrl, string localXmlFile)
		{
			if (!System.IO.File.Exists(@localXmlFile))
			{
				return -1;
			}
			else
			{
				XmlFiles localxml = new XmlFiles(localXmlFile);  //本地更新文件
				string DownFileSavePath = Environment.GetEnvironmentVariable("TEMP") + "\\" + localxml.FindNode("/AutoUpdate").Attributes["ApplicationName"].Value + @"\AutoUpdate";
				GetUpdateInfo(localXmlFile, DownFileSavePath);

				this.DownAutoUpdateFile(UpdaterUrl, "AutoUpdate.xml", DownFileSavePath);
				string tempUpdatePath = DownFileSavePath + @"\AutoUpdate.xml";

				if (!System.IO.File.Exists(@tempUpdatePath))
				{
					return -1;
				}
				else
				{
					XmlFiles serverxml = new XmlFiles(tempUpdatePath);  //服务器上的更新文件
					XmlFiles localxml1 = new XmlFiles(localXmlFile);


					GetUpdateInfo(localXmlFile, DownFileSavePath);
					int state = 1;
					return state;
				}
			}
		}

		/// <summary>
		/// Fills the release properties from tempUpdatePath\AutoUpdate.xml and returns 1. An empty
		/// or null folder path, or any exception while reading, falls back to GetLocalInfo, whose
		/// result is returned; an exception from that fallback yields -1. A failure part way
		/// through leaves the earlier properties already overwritten with server values.
		/// </summary>
		public int GetUpdateInfo(string localXmlFile, string tempUpdatePath)
		{
			if (!string.IsNullOrEmpty(tempUpdatePath))
			{
				try
				{
					string serverXmlFile = tempUpdatePath + @"\AutoUpdate.xml";
					this.updaterServerXmlFile = new XmlFiles(serverXmlFile);
					MustUpdate = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/MustUpdate"));		//是否强制更新！
					LastSoftVersion = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/UpdatingVer"));		//要更新的程序集版本号
					LastUpdateTime = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/UpdatingDate"));		//最新一次更新日期
					LastTitle = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/LastUpdateTitle"));		//最新一次更新标题
					LastMsg = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/LastUpdateMsg"));		//最新一次更新内容
					FullUrl = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/FullUrl"));    //需要更新的软件集整包下载地址
					PackUrl = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/PackUrl"));    //需要更新的软件集补丁包下载地址
					FullCHTUrl = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/FullCHTUrl"));    //需要更新的软件集整包下载地址
					PackCHTUrl = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/PackCHTUrl"));    //需要更新的软件集补丁包下载地址
					FullJMSUrl = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/FullJMSUrl"));    //JMS需要更新的软件集整包下载地址
					PackJMSUrl = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/PackJMSUrl"));    //JMS需要更新的软件集补丁包下载地址
					FullCHTJMSUrl = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/FullCHTJMSUrl"));    //JMS需要更新的软件集整包下载地址
					PackCHTJMSUrl = (updaterServerXmlFile.GetNodeValue("/AutoUpdate/PackCHTJMSUrl"));    //JMS需要更新的软件集补丁包下载地址
					return 1;
				}
				catch (Exception)
				{
					try
					{
						int tmp = this.GetLocalInfo(localXmlFile);
						return tmp;
					}
					catch
					{
						return -1;
					}
				}
			}
			else
			{
				try
				{
					int tmp = this.GetLocalInfo(localXmlFile);
					return tmp;
				}
				catch
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Reads the same nodes as GetUpdateInfo, but from the updaterXmlFiles field rather than
		/// the localxml object parsed here, so one of the GetUpdater methods must have loaded that
		/// field first. A null field or an unparseable file throws, which is caught and gives -1.
		/// </summary>
		public int GetLocalInfo(string localXmlFile)
		{
			try
			{
				XmlFiles localxml = new XmlFiles(localXmlFile);
				MustUpdate = (updaterXmlFiles.GetNodeValue("/AutoUpdate/MustUpdate"));		//是否强制更新！
				LastSoftVersion = (updaterXmlFiles.GetNodeValue("/AutoUpdate/UpdatingVer"));		//要更新的程序集版本号
				LastUpdateTime = (updaterXmlFiles.GetNodeValue("/AutoUpdate/UpdatingDate"));		//最新一次更新日期
				LastTitle = (updaterXmlFiles.GetNodeValue("/AutoUpdate/LastUpdateTitle"));		//最新一次更新标题
				LastMsg = (updaterXmlFiles.GetNodeValue("/AutoUpdate/LastUpdateMsg"));		//最新一次更新内容
				FullUrl = (updaterXmlFiles.GetNodeValue("/AutoUpdate/FullUrl"));    //需要更新的软件集整包下载地址
				PackUrl = (updaterXmlFiles.GetNodeValue("/AutoUpdate/PackUrl"));    //需要更新的软件集补丁包下载地址
				FullCHTUrl = (updaterXmlFiles.GetNodeValue("/AutoUpdate/FullCHTUrl"));    //需要更新的软件集整包下载地址
				PackCHTUrl = (updaterXmlFiles.GetNodeValue("/AutoUpdate/PackCHTUrl"));    //需要更新的软件集补丁包下载地址
				FullJMSUrl = (updaterXmlFiles.GetNodeValue("/AutoUpdate/FullJMSUrl"));    //JMS需要更新的软件集整包下载地址
				PackJMSUrl = (updaterXmlFiles.GetNodeValue("/AutoUpdate/PackJMSUrl"));    //JMS需要更新的软件集补丁包下载地址
				FullCHTJMSUrl = (updaterXmlFiles.GetNodeValue("/AutoUpdate/FullCHTJMSUrl"));    //JMS需要更新的软件集整包下载地址
				PackCHTJMSUrl = (updaterXmlFiles.GetNodeValue("/AutoUpdate/PackCHTJMSUrl"));    //JMS需要更新的软件集补丁包下载地址
				return 1;
			}
			catch
			{
				return -1;
			}
		}


		/// <summary>
		/// Downloads UpdaterUrl into DownFileSavePath\serverXmlFileName, creating the folder when
		/// needed. A request is made first to read the content length, and the file is fetched only
		/// when the server reports a positive length; an unknown length (-1) or an empty body means
		/// no download. Every error is swallowed, so callers check for the file afterwards.
		/// </summary>
		public void DownAutoUpdateFile(string UpdaterUrl, string serverXmlFileName, string DownFileSavePath)
		{

			if (!System.IO.Directory.Exists(@DownFileSavePath)) System.IO.Directory.CreateDirectory(@DownFileSavePath);
			string tempUpdatePath = DownFileSavePath + @"\" + serverXmlFileName;

			try
			{
				System.Net.WebRequest webReq = System.Net.WebRequest.Create(UpdaterUrl);
				System.Net.WebResponse webRes = webReq.GetResponse();
				// 取得文件长度
				long totalLength = webRes.ContentLength;
				if (totalLength > 0)
				{
					try
					{
						WebClient wc = new WebClient();

						// WebClient.DownloadFile overwrites any file already at the target path.
						wc.DownloadFile(UpdaterUrl, tempUpdatePath);
					}
					catch
					{
						return;
					}
				}
			}
			catch
			{
			}
		}

	}

}
