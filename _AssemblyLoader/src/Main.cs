/*
 * Reads assembly names from a config file in the BepInEx config folder when the plugin wakes and
 * loads each into the current application domain, logging progress. If the file is absent, it
 * writes a commented template instead.
 */
using BepInEx;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace _AssemblyLoader
{
    [BepInPlugin("_AssemblyLoader", "_AssemblyLoader", "1.0.0.0")]
    public class Main : BaseUnityPlugin
    {
        void Awake()
        {
            if(File.Exists(Paths.ConfigPath + "\\_AssemblyLoader.cfg"))//如果配置文件存在
            {
                string[] lines = File.ReadAllLines(Paths.ConfigPath + "\\_AssemblyLoader.cfg");//读取配置文件
                List<string> AssemblyPath = new List<string>();//创建程序集路径列表
                foreach (var line in lines)//遍历路径
                {
                    // Lines are kept as written, so a line of only spaces is not skipped.
                    if (string.IsNullOrEmpty(line) || line.StartsWith("//"))//如果某行为空或以//开头则跳过
                        continue;
                    AssemblyPath.Add(line);//将路径加入列表
                }
                Logger.LogInfo("开始加载程序集...");//输出 开始加载程序集...
                if (AssemblyPath.Count == 0)//如果此列表内元素数量为0
                {
                    Logger.LogInfo("配置文件中没有需要加载的程序集，结束");//输出 配置文件中没有需要加载的程序集，结束
                    return;//跳出函数
                }
                else//否则
                {
                    Logger.LogInfo($"有{AssemblyPath.Count}个程序集需要加载");//输出 有??个程序集需要加载
                }
                for (int i = 0; i < AssemblyPath.Count; i++)//加载程序集
                {
                    Logger.LogInfo("开始加载" + AssemblyPath[i] + "...");//输出 开始加载??...
                    try
                    {
                        // The entry is parsed as an assembly display name, not a file path, as the
                        // template's ABC example asks.
                        AppDomain.CurrentDomain.Load(new AssemblyName(AssemblyPath[i]));//加载
                    }
                    catch (Exception e)//如果加载报错
                    {
                        // A failure is logged and the loop continues with the next entry.
                        Logger.LogInfo("加载" + AssemblyPath[i] + "时出现错误，请检查程序集是否有问题，" + e.Message);//输出 加载??时出现错误，请检查程序集是否有问题，??
                    }
                }
                Logger.LogInfo("加载完毕");//输出 加载完毕
            }
            else//否则
            {
                Logger.LogInfo("没有配置文件，创建新配置文件...");//输出 没有配置文件，创建新配置文件...
                // Every template line starts with //, so the next run finds no entries and returns
                // early.
                File.WriteAllText(Paths.ConfigPath + "\\_AssemblyLoader.cfg", "//在此文件中写入需要加载的程序集的名字，如要加载ABC.dll，就写ABC，每行一个名字\n//例:\n//MyDll\n//MyLogic\n");//创建新配置文件
            }
        }
    }
}
