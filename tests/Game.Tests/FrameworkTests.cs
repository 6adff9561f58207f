using System.Collections.Generic;
using System.Reflection;
using ActClient;
using LuaFramework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class FrameworkTests
    {
        class RecordCommand : ControllerCommand
        {
            public static List<object> Bodies = new List<object>();
            public override void Execute(IMessage message) { Bodies.Add(message.Body); }
        }

        class RecordView : IView
        {
            public List<string> Names = new List<string>();
            public void OnMessage(IMessage message) { Names.Add(message.Name); }
        }

        class Owner : IEventListener
        {
            public bool valid = true;
            public bool isValidEventListener { get { return valid; } }
        }

        [Fact]
        public void FacadeRunsTheCommandRegisteredForAMessageUntilRemoved()
        {
            RecordCommand.Bodies.Clear();
            AppFacade.Instance.RegisterCommand("Cmd", typeof(RecordCommand));
            AppFacade.Instance.SendMessageCommand("Cmd", 7);
            AppFacade.Instance.SendMessageCommand("Unknown", 8);
            AppFacade.Instance.RemoveMultiCommand(new[] { "Cmd" });
            AppFacade.Instance.SendMessageCommand("Cmd", 9);
            Assert.Equal(new object[] { 7 }, RecordCommand.Bodies);
        }

        [Fact]
        public void ViewsGetOnlyTheMessagesNoCommandTakes()
        {
            var controller = new Controller();
            var view = new RecordView();
            controller.RegisterCommand("Cmd", typeof(RecordCommand));
            controller.RegisterViewCommand(view, new[] { "Cmd", "Other" });
            controller.ExecuteCommand(new Message("Cmd", 1));
            controller.ExecuteCommand(new Message("Other", 2));
            controller.RemoveCommand("Cmd");
            controller.RemoveViewCommand(view, new[] { "Other" });
            controller.ExecuteCommand(new Message("Cmd", 3));
            controller.ExecuteCommand(new Message("Other", 4));
            Assert.Equal(new[] { "Other", "Cmd" }, view.Names);
        }

        [Fact]
        public void EventsReachOnlyTheirIdAndOnlyValidOwners()
        {
            var got = new List<string>();
            var owner = new Owner();
            EventCallback a = e => got.Add("a" + e.id + e.Data);
            EventCallback b = e => got.Add("b" + e.id);
            EventCenter.AddEventListener((EEvent)1, a);
            EventCenter.AddEventListener((EEvent)1, owner, b);
            EventCenter.AddEventListener((EEvent)2, b);

            EventCenter.SendEvent((EEvent)1, "x");
            owner.valid = false;
            EventCenter.SendEvent((EEvent)1, "y");
            EventCenter.RemoveEventListener((EEvent)1, a);
            EventCenter.SendEvent((EEvent)1, "z");
            EventCenter.Destroy();
            EventCenter.SendEvent((EEvent)2);

            Assert.Equal(new[] { "a1x", "b1", "a1y" }, got);
        }

        [Fact]
        public void ShowLogKeepsMessagesOnlyWhileOpen()
        {
            ShowLog.Init();
            ShowLog log = ShowLog.GetInstance();
            log.ClearLog();
            log.Log("a");
            log.CloseLog();
            log.Log("b");
            log.OpenLog();
            log.Log("c");
            object content = typeof(ShowLog).GetField("content", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(log);
            ShowLog.SelfDestroy();
            Assert.Equal("\na\nc", content);
        }

        [Fact]
        public void PhoneAndMailRules()
        {
            Assert.True(Util.IsPhoneNumber("13812345678"));
            Assert.False(Util.IsPhoneNumber("12812345678"));
            Assert.False(Util.IsPhoneNumber("1381234567"));
            Assert.True(Util.IsEmail("a.b@c.com"));
            Assert.False(Util.IsEmail("a@b"));
            Assert.False(Util.IsEmail(""));
        }
    }
}
