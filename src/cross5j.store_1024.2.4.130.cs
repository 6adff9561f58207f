using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
