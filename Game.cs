#!/usr/bin/env dotnet
#:include src/Scripts/*.cs
#:include stubs/*.cs
#:property Nullable=disable
using UnityEngine;

var sound = new SoundMute { soundON = new GameObject(), soundOFF = new GameObject() };
var shooter = new Projectile { projectile = new GameObject(new Rigidbody(), new Collider()) };
new GameObject(sound, shooter, new Collider());
sound.Start();
var made = GameObject.all.Count;
foreach (var name in args)
{
	Time.time += 0.2f;
	Input.held = name;
	typeof(SoundMute).GetMethod(name)?.Invoke(sound, null);
	shooter.Update();
}
Console.WriteLine($"paused {AudioListener.pause}, ON {sound.soundON.activeSelf}, OFF {sound.soundOFF.activeSelf}, shots {GameObject.all.Count - made}");
