package com.talreno.blackfly.single;

/** Made by IManager; nothing of its own is bound. */
public class DeviceManager {
}
