package com.talreno.blackfly.managers.ground;

/** Made by IManager; nothing of its own is bound. */
public class IGroundManager {
}
