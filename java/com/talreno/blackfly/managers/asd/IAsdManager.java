package com.talreno.blackfly.managers.asd;

/** Made by IManager; nothing of its own is bound. */
public class IAsdManager {
}
